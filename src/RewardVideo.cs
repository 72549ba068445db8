/*
 * Sets a reward-video button's sprite and reward kind from how many videos were already rewarded
 * and whether an ad is loaded, and on a message sent by the button itself, shows the ad through
 * the Android bridge. The chosen reward kind is stored in a static field. One handler refreshes
 * the button when an ad-ready message arrives. Another, on a completion message, copies that
 * static reward kind into the message and calls its callback only when the current screen index
 * matches its screen type, returning true in that case.
 */
using UnityEngine;
public class RewardVideo : UIMsgProcessor {

    public const int RewardType_Gem=1;
    public const int RewardType_Coin=2;
    public const int RewardGemNumber = 2;
    public const int RewardCoinNumber = 200;
    private UISprite mUISprite;
    public enum ScreenType{Main=1,Purchase=2,Level=3,GameSettle = 4}
    public ScreenType screenType;
    /// <summary>
    /// Static so the completion handler, which holds no button reference, can read which reward was
    /// requested; it keeps the value set by the most recent process call that showed an ad.
    /// </summary>
    public static int RewardType = 0;

    private int mRewardType = 0;
    private int mRewardNumber;
    private MessageHandler mRewardVideoCompleted;
    
    private bool mLastState = false;
    private int mLastTime = 0;
	// Use this for initialization
	void Start () {
        mRewardVideoCompleted = new RewardVideoCompletedHandler(this);
    }
    void OnDestroy() {
        if(mRewardVideoCompleted != null)
        {
            mRewardVideoCompleted.remove();
        }
        base.OnDestroy();
    }

    /// <summary>
    /// A count of 5 or fewer selects gem sprites, above 5 coin sprites; e.g. times 6 with loaded
    /// true picks the available coin sprite and the coin type. mRewardType changes only when
    /// loaded, so an unavailable state keeps the previous type.
    /// </summary>
    public void UpdateShow(int times,bool loaded)
    {
        if (mUISprite == null)
        {
            mUISprite = GetComponent<UISprite>();
        }
        if (times <= 5)//不到五次显示宝石
        {
            if (loaded)
            {
                mUISprite.spriteName = "videoRewardGemAvailable";
                mRewardType = RewardType_Gem;
            }
            else
            {
                mUISprite.spriteName = "videoRewardGemUnavailable";
            }
        }else{
            if (loaded)
            {
                mUISprite.spriteName = "videoRewardCoinAvailable";
                mRewardType = RewardType_Coin;
            }
            else
            {
                mUISprite.spriteName = "videoRewardCoinUnavailable";
            }
        }
    }
    void  OnEnable(){

        if (mUISprite == null)
        {
            mUISprite = GetComponent<UISprite>();
        }
        int alreadyRewardAdCount = GlobalManager.GetVideoAdAlreadyRewardedCount();
        bool loaded = AndroidUnityInteract.isVideoAdLoaded();
        // Cached so process can display the count one higher after showing an ad without querying
        // again.
        mLastTime = alreadyRewardAdCount;
        mLastState = loaded;
        UpdateShow(alreadyRewardAdCount, loaded);
    }
    public void Ready()
    {
        OnEnable();
    }
    public override void process()
    {
        // mLastState blocks repeat triggers until OnEnable or Ready refreshes it; the sender check
        // ignores messages from other objects.
        if (mLastState &&(sender == gameObject))
        {
            RewardType = mRewardType;
            AndroidUnityInteract.showVideoAd();
            // Passing loaded false makes the button look unavailable at the next count; e.g. a
            // count of 5 becomes 6 and shows the unavailable coin sprite.
            UpdateShow(mLastTime+1,false);
            mLastState = false;
        }
    }
}
public class RewardVideoCompletedHandler :MessageHandler{

    private RewardVideo mRewardVideo;
    public RewardVideoCompletedHandler(RewardVideo rewardVideo)
    {
        mRewardVideo = rewardVideo;
    }
    public override bool handle(Message message)
    {
        if (message.what == Message.MessageType.COMPLETE_REWARD_VIDEO_AD)
        {
        }
        else if (message.what == Message.MessageType.VIDEO_AD_READY)
        {
            // Re-reads the count and load state so the button turns available once an ad is ready.
            mRewardVideo.Ready();
        }
        return false;
    }


}
public class RewardVideoCompleted :MessageHandler
{
    public delegate void ShowCompleted(int rewardType);
    public RewardVideo.ScreenType screenType;
    private ShowCompleted mShowCompleted;

    public void SetCallBack(ShowCompleted showCompleted)
    {
        mShowCompleted = showCompleted;
    }
    public override bool handle(Message message)
    {
        if (message.what == Message.MessageType.COMPLETE_REWARD_VIDEO_AD)
        {
            message.value1 = RewardVideo.RewardType;
            int screenIndex = MainUIController.ScreenIndex;
            // The purchase screen matches Purchase; main and stage screens both match Main; the
            // settle screen matches GameSettle. The Level type matches no branch.
            if (screenIndex == MainUIController.PurchaseScreen)
            {
                if (screenType == RewardVideo.ScreenType.Purchase)
                {
                    mShowCompleted(message.value1);
                    return true;
                }
            }
            else if (screenIndex == MainUIController.MainScreen|| screenIndex == MainUIController.StageScreen)
            {
                if (screenType == RewardVideo.ScreenType.Main)
                {
                    mShowCompleted(message.value1);
                    return true;
                }
            }else if (screenIndex == MainUIController.GameSettleScreen)
            {
                if(screenType == RewardVideo.ScreenType.GameSettle)
                {
                    mShowCompleted(message.value1);
                    return true;
                }
            }
        }
        return false;
    }
}
