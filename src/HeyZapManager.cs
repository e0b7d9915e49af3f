using UnityEngine;
using System;


public enum IncentiveType
{
    Coin,
    Spin,
    Replay
}
public class HeyZapManager : MonoBehaviour
{

    static bool hadSfx = false;
    static bool hadMusic = false;

    static IncentiveType incentiveType;
    static int incentiveAmount;
    static Action incentiveCallback;
    public static void Init()
    {
        // Setup our callback
        HZInterstitialAd.AdDisplayListener listener = delegate (string adState, string adTag)
        {
            if (adState.Equals("audio_starting")) {
                
                hadSfx = DataManager.SettingsSfx;
                hadMusic = DataManager.SettingsMusic;
                DataManager.SettingsSfx = false;
                DataManager.SettingsMusic = false;

                SoundManager.StopAmbience();
                SoundManager.StopSfx();

            }
            if (adState.Equals("audio_finished")) {

                DataManager.SettingsSfx = hadSfx;
                DataManager.SettingsMusic = hadMusic;

            }
        };
        // Set our display callback
        HZInterstitialAd.setDisplayListener(listener);

        HZIncentivizedAd.AdDisplayListener listener2 = delegate (string adState, string adTag)
        {
            if (adState.Equals("incentivized_result_complete"))
            {
                switch (incentiveType)
                {
                    case IncentiveType.Coin:
                        DataManager.Coins += incentiveAmount;
                        break;
                    case IncentiveType.Spin:
                        SpinManager.CancelWaiting();
                        break;
                    case IncentiveType.Replay:
                        GameManager.multiPlayerRestarts += incentiveAmount;

                        if (incentiveCallback != null)
                        {
                            incentiveCallback.Invoke();
                            incentiveCallback = null;
                        }
                        break;
                    default:
                        break;
                }



                // Reward the user for watching the video to completion.
                print("rewarded vid ended  coins++");
            }
            if (adState.Equals("audio_starting"))
            {

                hadSfx = DataManager.SettingsSfx;
                hadMusic = DataManager.SettingsMusic;
                DataManager.SettingsSfx = false;
                DataManager.SettingsMusic = false;

                SoundManager.StopAmbience();
                SoundManager.StopSfx();

            }
            if (adState.Equals("audio_finished"))
            {

                DataManager.SettingsSfx = hadSfx;
                DataManager.SettingsMusic = hadMusic;

            }
            if (adState.Equals("failed") || adState.Equals("fetch_failed") || adState.Equals("incentivized_result_incomplete")) {
                if (incentiveCallback != null) {

                    incentiveCallback = null;

                }
            }
               
        };
        // Set our display callback
        HZIncentivizedAd.setDisplayListener(listener2);

        #if UNITY_IOS && !NO_IAP
            HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID",
                HeyzapAds.FLAG_DISABLE_AUTOMATIC_FETCHING | HeyzapAds.FLAG_DISABLE_OFFERWALL_MENU_OPTIONS);
        #else
            #if NO_IAP
                HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID",
                    HeyzapAds.FLAG_DISABLE_AUTOMATIC_FETCHING | HeyzapAds.FLAG_DISABLE_OFFERWALL_MENU_OPTIONS);
            #else
                HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID",
                    HeyzapAds.FLAG_DISABLE_AUTOMATIC_FETCHING);
            #endif
        #endif
        HZInterstitialAd.fetch("default");
        HZIncentivizedAd.fetch("default");
    }
    public static bool IsIntersitialReady()
    {
        bool available = HZInterstitialAd.isAvailable("default");
        if (!available)
        {

            HZInterstitialAd.fetch("default");
        }
        return available;

    }
    public static void ShowInterstitial()
    {
        HZInterstitialAd.show("default");
        HZInterstitialAd.fetch("default");
    }

    public static bool IsRewardedReady()
    {
        bool available = HZIncentivizedAd.isAvailable("default");
        if (!available)
        {

            HZIncentivizedAd.fetch("default");
        }
        return available;
    }
    public static void ShowRewarded(IncentiveType type, int amount = 0, Action callback = null)
    {
        incentiveType = type;
        incentiveAmount = amount;
        incentiveCallback = callback;
        HZIncentivizedAd.show("default");
        HZIncentivizedAd.fetch("default");
    }
}
