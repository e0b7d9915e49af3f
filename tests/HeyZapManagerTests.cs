/*
 * Tests HeyZapManager through static state that all the managers share. xUnit builds a new
 * instance for each test, so the constructor clears the publisher id and runs GameManager.Start
 * before every test. Each test then shows an ad and checks the sound, settings, coins, spin time
 * or restart count. Tests that change a setting or noFill set it back at the end, because later
 * tests read the same statics.
 */
using System;
using Xunit;

public class HeyZapManagerTests
{
    public HeyZapManagerTests()
    {
        // This is cleared so that the first test can show that Init sets the id again.
        HeyzapAds.publisherId = null;
        new GameManager().Start();
    }

    [Fact]
    public void StartStartsTheSdkAndFetchesBothKinds()
    {
        Assert.NotNull(HeyzapAds.publisherId);
        Assert.True(HeyZapManager.IsIntersitialReady());
        Assert.True(HeyZapManager.IsRewardedReady());
    }

    [Fact]
    public void InterstitialSilencesSoundAndRefetches()
    {
        DataManager.SettingsMusic = false;
        SoundManager.ambience.Play();
        SoundManager.sfx.Play();
        HeyZapManager.ShowInterstitial();
        // Both sources must stop even though only music is switched off, and the flags must stay
        // as they were.
        Assert.False(SoundManager.ambience.isPlaying || SoundManager.sfx.isPlaying);
        Assert.True(DataManager.SettingsSfx);
        Assert.False(DataManager.SettingsMusic);
        // In the stub, show uses up the ready tag, so the ad counts as ready again only if a new
        // fetch was made.
        Assert.True(HeyZapManager.IsIntersitialReady());
        DataManager.SettingsMusic = true;
    }

    [Fact]
    public void RewardedCoinsSilenceSoundAndPay()
    {
        int coins = DataManager.Coins;
        DataManager.SettingsSfx = false;
        SoundManager.ambience.Play();
        SoundManager.sfx.Play();
        HeyZapManager.ShowRewarded(IncentiveType.Coin, 5);
        Assert.Equal(coins + 5, DataManager.Coins);
        Assert.False(SoundManager.ambience.isPlaying || SoundManager.sfx.isPlaying);
        Assert.False(DataManager.SettingsSfx);
        Assert.True(DataManager.SettingsMusic);
        DataManager.SettingsSfx = true;
    }

    [Fact]
    public void RewardedSpinEndsTheWait()
    {
        SpinManager.nextSpin = DateTime.Now.AddHours(1);
        HeyZapManager.ShowRewarded(IncentiveType.Spin);
        // A Spin reward ends the wait by moving nextSpin to now or earlier.
        Assert.True(SpinManager.nextSpin <= DateTime.Now);
    }

    [Fact]
    public void RewardedReplayAddsRestartsAndCallsBackOnce()
    {
        int restarts = GameManager.multiPlayerRestarts, calls = 0;
        HeyZapManager.ShowRewarded(IncentiveType.Replay, 2, () => calls++);
        Assert.Equal(restarts + 2, GameManager.multiPlayerRestarts);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void NoFillPaysNothingOnceTheReadyAdIsUsed()
    {
        // With noFill set, every new fetch fails, so the ad fetched in the constructor is the last
        // one that can be shown.
        HeyzapAds.noFill = true;
        try
        {
            HeyZapManager.ShowRewarded(IncentiveType.Coin);
            Assert.False(HeyZapManager.IsRewardedReady());
            int restarts = GameManager.multiPlayerRestarts, calls = 0;
            // No ad is ready for this second request; in the stub the show only reports failed, so
            // no restarts and no callback may follow.
            HeyZapManager.ShowRewarded(IncentiveType.Replay, 1, () => calls++);
            Assert.Equal(restarts, GameManager.multiPlayerRestarts);
            Assert.Equal(0, calls);
        }
        finally
        {
            HeyzapAds.noFill = false;
        }
    }
}
