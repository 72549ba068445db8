// The start: does the host's part, as Unity, NGUI and the ad network would (the scene's objects,
// taps and delivered ads), and prints what the reward video button shows after each step.
using System;
using UnityEngine;

new GameObject("AndroidUnityInteract").AddComponent<AndroidUnityInteract>();
MainUIController.ScreenIndex = MainUIController.PurchaseScreen;
foreach (RewardVideo.ScreenType screenType in new[] { RewardVideo.ScreenType.Main, RewardVideo.ScreenType.Purchase })
{
    RewardVideoCompleted completed = new RewardVideoCompleted { screenType = screenType };
    completed.SetCallBack(rewardType => Console.WriteLine("  " + screenType + " screen rewards " + (rewardType == RewardVideo.RewardType_Gem
        ? RewardVideo.RewardGemNumber + " gems" : RewardVideo.RewardCoinNumber + " coins")));
}

GameObject button = new GameObject("RewardVideoButton");
UISprite sprite = button.AddComponent<UISprite>();
button.AddComponent<RewardVideo>();
Console.WriteLine("button shows " + sprite.spriteName);
button.SendMessage("OnClick");
Console.WriteLine("tapped with no ad loaded: button shows " + sprite.spriteName);
for (int i = 0; i < 7; i++)
{
    VideoAdActivity.currentActivity.loadVideoAd();
    Console.WriteLine("ad delivered: button shows " + sprite.spriteName);
    button.SendMessage("OnClick");
    Console.WriteLine("tapped: " + GlobalManager.GetVideoAdAlreadyRewardedCount() + " watched, button shows " + sprite.spriteName);
}

Console.WriteLine("templates: " + UIPrefabContainer.GetUIShop().name + ", " + UIPrefabContainer.GetUIGuidePurchaseCarPrefab().name
    + ", " + UIPrefabContainer.GetUIGuideRace().name);
GameObject.Destroy(button);
VideoAdActivity.currentActivity.loadVideoAd();
Console.WriteLine("button destroyed, ad delivered: button still shows " + sprite.spriteName);
