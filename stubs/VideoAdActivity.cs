// Stand-in for the game's Android activity and the ad network behind it. No ad is played: an ad is
// there once loadVideoAd() delivers it, and showing it reports at once that it was watched to the end.
using UnityEngine;

public class VideoAdActivity
{
    public static VideoAdActivity currentActivity = new VideoAdActivity();
    private bool mLoaded;

    public bool isVideoAdLoaded()
    {
        return mLoaded;
    }

    public void loadVideoAd()
    {
        mLoaded = true;
        UnitySendMessage("AndroidUnityInteract", "OnVideoAdReady", "");
    }

    public void showVideoAd()
    {
        if (mLoaded)
        {
            mLoaded = false;
            UnitySendMessage("AndroidUnityInteract", "OnRewardVideoAdCompleted", "");
        }
    }

    private static void UnitySendMessage(string name, string method, string message)
    {
        GameObject.Find(name).SendMessage(method, message);
    }
}
