using UnityEngine;

/// <summary>
/// Bridge to the game's Android activity, which loads and plays the video ads. The activity answers
/// with UnitySendMessage to the scene object named "AndroidUnityInteract", which carries this.
/// </summary>
public class AndroidUnityInteract : MonoBehaviour
{
    public static bool isVideoAdLoaded()
    {
        return GetActivity().Call<bool>("isVideoAdLoaded");
    }

    public static void showVideoAd()
    {
        GetActivity().Call("showVideoAd");
    }

    private static AndroidJavaObject GetActivity()
    {
        return new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
    }

    void OnVideoAdReady(string message)
    {
        MessageHandler.send(new Message(Message.MessageType.VIDEO_AD_READY));
    }

    void OnRewardVideoAdCompleted(string message)
    {
        GlobalManager.AddVideoAdAlreadyRewardedCount();
        MessageHandler.send(new Message(Message.MessageType.COMPLETE_REWARD_VIDEO_AD));
    }
}
