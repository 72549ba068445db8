public class GlobalManager
{
    private static int mVideoAdAlreadyRewardedCount;

    public static int GetVideoAdAlreadyRewardedCount()
    {
        return mVideoAdAlreadyRewardedCount;
    }

    public static void AddVideoAdAlreadyRewardedCount()
    {
        mVideoAdAlreadyRewardedCount++;
    }
}
