using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RewardVideoTests : IDisposable
{
    private readonly List<GameObject> mButtons = new List<GameObject>();

    public RewardVideoTests()
    {
        if (GameObject.Find("AndroidUnityInteract") == null)
        {
            new GameObject("AndroidUnityInteract").AddComponent<AndroidUnityInteract>();
        }
        VideoAdActivity.currentActivity = new VideoAdActivity();
    }

    public void Dispose()
    {
        mButtons.ForEach(GameObject.Destroy);
    }

    private UISprite NewButton()
    {
        GameObject button = new GameObject("RewardVideoButton");
        mButtons.Add(button);
        UISprite sprite = button.AddComponent<UISprite>();
        button.AddComponent<RewardVideo>();
        return sprite;
    }

    private static void Tap(UISprite button)
    {
        button.gameObject.SendMessage("OnClick");
    }

    [Theory]
    [InlineData(5, true, "videoRewardGemAvailable")]
    [InlineData(5, false, "videoRewardGemUnavailable")]
    [InlineData(6, true, "videoRewardCoinAvailable")]
    [InlineData(6, false, "videoRewardCoinUnavailable")]
    public void ArtworkShowsGemsUpToFiveAndCoinsFromSix(int times, bool loaded, string spriteName)
    {
        UISprite sprite = NewButton();
        sprite.GetComponent<RewardVideo>().UpdateShow(times, loaded);
        Assert.Equal(spriteName, sprite.spriteName);
    }

    [Fact]
    public void TapWatchesOneAdOnItsOwnLoadedButtonOnly()
    {
        UISprite button = NewButton();
        UISprite other = NewButton();
        int count = GlobalManager.GetVideoAdAlreadyRewardedCount();
        Tap(button);
        Assert.Equal(count, GlobalManager.GetVideoAdAlreadyRewardedCount());
        for (; count < 5; count++)
        {
            VideoAdActivity.currentActivity.loadVideoAd();
            Tap(other);
            Assert.Equal("videoRewardGemAvailable", button.spriteName);
        }
        Assert.Equal(5, GlobalManager.GetVideoAdAlreadyRewardedCount());

        VideoAdActivity.currentActivity.loadVideoAd();
        Tap(button);
        Assert.Equal(6, GlobalManager.GetVideoAdAlreadyRewardedCount());
        Assert.Equal(RewardVideo.RewardType_Gem, RewardVideo.RewardType);
        Assert.Equal("videoRewardCoinUnavailable", button.spriteName);
        Tap(button);
        Assert.Equal(6, GlobalManager.GetVideoAdAlreadyRewardedCount());
    }

    [Fact]
    public void DeliveredAdLightsTheButtonUp()
    {
        UISprite button = NewButton();
        Assert.EndsWith("Unavailable", button.spriteName);
        VideoAdActivity.currentActivity.loadVideoAd();
        Assert.EndsWith("Available", button.spriteName);
    }

    [Fact]
    public void DestroyedButtonNoLongerHearsTapsOrReadyMessages()
    {
        UISprite destroyed = NewButton();
        UISprite live = NewButton();
        VideoAdActivity.currentActivity.loadVideoAd();
        GameObject.Destroy(destroyed.gameObject);
        Tap(destroyed);
        Assert.True(AndroidUnityInteract.isVideoAdLoaded());

        destroyed.GetComponent<RewardVideo>().UpdateShow(0, false);
        live.GetComponent<RewardVideo>().UpdateShow(0, false);
        VideoAdActivity.currentActivity.loadVideoAd();
        Assert.EndsWith("Unavailable", destroyed.spriteName);
        Assert.EndsWith("Available", live.spriteName);
    }

    [Fact]
    public void CompletedAdCallsBackTheShowingScreenAlone()
    {
        List<string> calls = new List<string>();
        List<string> expected = new List<string>();
        RewardVideo.ScreenType[] screenTypes = { RewardVideo.ScreenType.Main, RewardVideo.ScreenType.Purchase, RewardVideo.ScreenType.GameSettle };
        List<RewardVideoCompleted> handlers = new List<RewardVideoCompleted>();
        foreach (RewardVideo.ScreenType screenType in screenTypes)
        {
            RewardVideoCompleted completed = new RewardVideoCompleted { screenType = screenType };
            completed.SetCallBack(rewardType => calls.Add(screenType + ":" + rewardType));
            handlers.Add(completed);
        }
        UISprite button = NewButton();
        int[] screens = { MainUIController.StageScreen, MainUIController.PurchaseScreen, MainUIController.GameSettleScreen };
        for (int i = 0; i < screens.Length; i++)
        {
            MainUIController.ScreenIndex = screens[i];
            VideoAdActivity.currentActivity.loadVideoAd();
            Tap(button);
            expected.Add(screenTypes[i] + ":" + RewardVideo.RewardType);
        }
        handlers.ForEach(handler => handler.remove());
        Assert.Equal(expected, calls);
    }
}
