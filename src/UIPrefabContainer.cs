/*
 * Loads UI prefabs by name from a "UI/" folder under Unity's Resources and hands them to callers.
 * Most getters cache their result in a matching static field, so later calls return the same
 * reference without touching Resources again. A few guide getters keep no cache and call
 * Resources.Load each time. If a path is missing or the asset is not a GameObject, the getter
 * returns null and stores null, so the next call tries to load it again.
 */
using UnityEngine;

public static class UIPrefabContainer
{
    /// <summary>
    /// Each field is filled on the first call to its getter and then shared by every later caller
    /// for the rest of the session.
    /// </summary>
    private static GameObject UIRate;
    private static GameObject UIExitGame;
    private static GameObject UILimitedTimeOfferButton;
    private static GameObject UILimitedTimeOfferDialog;
    private static GameObject UIDailyRewardButton;
    private static GameObject UIDailyRewardDialog;
    private static GameObject UIPropBuyNowGem;
    private static GameObject UIPropBuyNowCoin;
    private static GameObject UIPropLock;
    private static GameObject UIPropName;
    private static GameObject UISettlement;
    private static GameObject UILossSettlement;
    private static GameObject UIShop;
    private static GameObject UIDriverName;
    private static GameObject UIDriverBlood;
    private static GameObject UIMoreGameHint;
    private static GameObject UIGuideFirstTime;
    private static GameObject UIGuideFirstTime2;
    private static GameObject UIGuidePurchaseCar;

    /// <summary>
    /// Prefix added to every asset name, so "RateContainer" becomes "UI/RateContainer". Since it is
    /// not readonly, changing it affects only loads that happen after the change; prefabs already
    /// cached keep their old source.
    /// </summary>
    private static string UI = "UI/";

    /// <summary>
    /// Shares the UIGuideFirstTime cache through GetUIGuideFirstGame1Prefab, so it returns the same
    /// object as the first guide step.
    /// </summary>
    public static GameObject GetUIGuidePurchaseCarPrefab()
    {
        return GetUIGuideFirstGame1Prefab();
    }

    /// <summary>
    /// Has no cache field, so each call goes through Resources.Load again; the same holds for
    /// GetUIGuideKingCup and GetUIGuideRace.
    /// </summary>
    public static GameObject GetUIGuideKillCar()
    {
        return Resources.Load(UI + "GuideKillCar") as GameObject;
    }

    public static GameObject GetUIGuideKingCup()
    {
        return Resources.Load(UI + "GuideKingCup") as GameObject;
    }

    public static GameObject GetUIGuideRace()
    {
        return Resources.Load(UI + "GuideRace") as GameObject;
    }

    public static GameObject GetUIRatePrefab()
    {
        // Unity's overloaded == also treats a destroyed object as null, so an unloaded or
        // destroyed asset is loaded again rather than returned.
        if (UIRate == null)
        {
            UIRate = Resources.Load(UI + "RateContainer") as GameObject;
        }
        return UIRate;
    }

    /// <summary>
    /// Also serves as the source for GetUIGuidePurchaseCarPrefab, so loading through either getter
    /// fills the cache for both.
    /// </summary>
    public static GameObject GetUIGuideFirstGame1Prefab()
    {
        if (UIGuideFirstTime == null)
        {
            UIGuideFirstTime = Resources.Load(UI + "GuideFirstGameStep1") as GameObject;
        }
        return UIGuideFirstTime;
    }

    public static GameObject GetUIExitGame()
    {
        if (UIExitGame == null)
        {
            UIExitGame = Resources.Load(UI + "ExitGame") as GameObject;
        }
        return UIExitGame;
    }

    public static GameObject GetUIDailyRewardButton()
    {
        if (UIDailyRewardButton == null)
        {
            UIDailyRewardButton = Resources.Load(UI + "UIDailyRewardButton") as GameObject;
        }
        return UIDailyRewardButton;
    }

    public static GameObject GetUIDailyRewardDialog()
    {
        if (UIDailyRewardDialog == null)
        {
            UIDailyRewardDialog = Resources.Load(UI + "UIDailyRewardDialog") as GameObject;
        }
        return UIDailyRewardDialog;
    }

    public static GameObject GetUILimitedTimeOfferButton()
    {
        if (UILimitedTimeOfferButton == null)
        {
            UILimitedTimeOfferButton = Resources.Load(UI + "LimitedTimeOfferButton") as GameObject;
        }
        return UILimitedTimeOfferButton;
    }

    public static GameObject GetUILimitedTimeOfferDialog()
    {
        if (UILimitedTimeOfferDialog == null)
        {
            UILimitedTimeOfferDialog = Resources.Load(UI + "LimitedTimeOfferDialog") as GameObject;
        }
        return UILimitedTimeOfferDialog;
    }

    /// <summary>
    /// Same lazy-cache pattern as the getters above. The asset name here matches the field name,
    /// "UIDriverName", unlike the earlier "RateContainer" and "ExitGame".
    /// </summary>
    public static GameObject GetUIDriverName()
    {
        if (UIDriverName == null)
        {
            UIDriverName = Resources.Load(UI + "UIDriverName") as GameObject;
        }
        return UIDriverName;
    }
    public static GameObject GetUIDriverBlood()
    {
        if (UIDriverBlood == null)
        {
            UIDriverBlood = Resources.Load(UI + "UIDriverBlood") as GameObject;
        }
        return UIDriverBlood;
    }

    public static GameObject GetUIPropBuyNowGem()
    {
        if (UIPropBuyNowGem == null)
        {
            UIPropBuyNowGem = Resources.Load(UI + "UIPropBuyNowGem") as GameObject;
        }
        return UIPropBuyNowGem;
    }
    public static GameObject GetUIPropBuyNowCoin()
    {
        if (UIPropBuyNowCoin == null)
        {
            UIPropBuyNowCoin = Resources.Load(UI + "UIPropBuyNowCoin") as GameObject;
        }
        return UIPropBuyNowCoin;
    }

    public static GameObject GetUIPropLock()
    {
        if (UIPropLock == null)
        {
            UIPropLock = Resources.Load(UI + "UIPropLock") as GameObject;
        }
        return UIPropLock;
    }
    public static GameObject GetUIPropName()
    {
        if (UIPropName == null)
        {
            UIPropName = Resources.Load(UI + "UIPropName") as GameObject;
        }
        return UIPropName;
    }

    /// <summary>
    /// The win and loss results use separate prefabs, "UISettlement" and "UILossSettlement", each
    /// with its own cache.
    /// </summary>
    public static GameObject GetUISettlement()
    {
        if (UISettlement == null)
        {
            UISettlement = Resources.Load(UI + "UISettlement") as GameObject;
        }
        return UISettlement;
    }

    public static GameObject GetUILossSettlement()
    {
        if (UILossSettlement == null)
        {
            UILossSettlement = Resources.Load(UI + "UILossSettlement") as GameObject;
        }
        return UILossSettlement;
    }

    public static GameObject GetUIShop()
    {
        if (UIShop == null)
        {
            UIShop = Resources.Load(UI + "UIShop") as GameObject;
        }
        return UIShop;
    }
    /// <summary>
    /// Loads "MoreGameHint" without the "UI" prefix in the asset name, so renaming the field would
    /// not change the path it loads from.
    /// </summary>
    public static GameObject GetUIMoreGameHint()
    {
        if (UIMoreGameHint == null)
        {
            UIMoreGameHint = Resources.Load(UI + "MoreGameHint") as GameObject;
        }
        return UIMoreGameHint;
    }
}
