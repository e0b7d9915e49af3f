// Stand-in for the Heyzap ads SDK, with no network: a fetched ad is ready, unless noFill is set.
using System;
using System.Collections.Generic;

/// <summary>
/// Runs ads in memory: fetch marks a tag ready unless noFill is set, and show uses up that tag,
/// then reports each display state to the listener. start only stores the publisher id and ignores
/// the flags, unlike the SDK, which starts its ad services.
/// </summary>
public class HeyzapAds
{
    public const int FLAG_DISABLE_AUTOMATIC_FETCHING = 1;
    public const int FLAG_DISABLE_OFFERWALL_MENU_OPTIONS = 2;
    public static string publisherId;
    public static bool noFill = false;

    public static void start(string publisherId, int flags)
    {
        HeyzapAds.publisherId = publisherId;
    }
}

public class HZAd<TListener> where TListener : Delegate
{
    static TListener listener;
    static HashSet<string> ready = new HashSet<string>();

    public static void setDisplayListener(TListener displayListener)
    {
        listener = displayListener;
    }

    public static void fetch(string tag)
    {
        if (HeyzapAds.noFill)
        {
            Tell("fetch_failed", tag);
        }
        else
        {
            ready.Add(tag);
        }
    }

    public static bool isAvailable(string tag)
    {
        return ready.Contains(tag);
    }

    public static void show(string tag)
    {
        Show(tag);
    }

    protected static void Show(string tag, params string[] results)
    {
        if (!ready.Remove(tag))
        {
            Tell("failed", tag);
            return;
        }
        Tell("show", tag);
        Tell("audio_starting", tag);
        Tell("audio_finished", tag);
        foreach (string result in results)
        {
            Tell(result, tag);
        }
        Tell("hide", tag);
    }

    static void Tell(string adState, string adTag)
    {
        listener?.DynamicInvoke(adState, adTag);
    }
}

public class HZInterstitialAd : HZAd<HZInterstitialAd.AdDisplayListener>
{
    public delegate void AdDisplayListener(string adState, string adTag);
}

public class HZIncentivizedAd : HZAd<HZIncentivizedAd.AdDisplayListener>
{
    public delegate void AdDisplayListener(string adState, string adTag);

    public static new void show(string tag)
    {
        Show(tag, "incentivized_result_complete");
    }
}
