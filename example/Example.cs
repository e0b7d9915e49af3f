/*
 * Runs the game's static managers in a fixed order and prints their state. It starts both sounds,
 * then starts a GameManager, which runs HeyZapManager.Init. It shows an interstitial only if one
 * is ready. Then it requests a rewarded ad for each incentive type and prints the coins, the next
 * spin time and the restart count.
 */
using System;

public class Example
{
    public static void Main()
    {
        SoundManager.ambience.Play();
        SoundManager.sfx.Play();
        new GameManager().Start();
        if (HeyZapManager.IsIntersitialReady())
        {
            HeyZapManager.ShowInterstitial();
        }
        Console.WriteLine("ambience playing: " + SoundManager.ambience.isPlaying + ", sfx on: " + DataManager.SettingsSfx + ", music on: " + DataManager.SettingsMusic);
        HeyZapManager.ShowRewarded(IncentiveType.Coin, 50);
        Console.WriteLine("coins: " + DataManager.Coins);
        // The spin time is first moved an hour ahead, so the printed value shows whether the Spin
        // reward changed it.
        SpinManager.nextSpin = DateTime.Now.AddHours(1);
        HeyZapManager.ShowRewarded(IncentiveType.Spin);
        Console.WriteLine("next spin: " + SpinManager.nextSpin);
        HeyZapManager.ShowRewarded(IncentiveType.Replay, 1, () => Console.WriteLine("replay granted"));
        Console.WriteLine("multiplayer restarts: " + GameManager.multiPlayerRestarts);
    }
}
