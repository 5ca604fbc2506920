using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in and SDKManager keep process-wide state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SDKManagerTests
{
    private static readonly (float, string)[] TimedAds = { (2.5f, "UShowInterstitialAd(1)"), (2.5f, "UShowBanner()"), (30f, "UShowBanner()"), (60f, "UShowBanner()") };

    /// <summary>
    /// A new player whose scene holds an SDKManager, as the example builds it, run for its first frame.
    /// </summary>
    private static SDKManager Scene(string channel, RuntimePlatform platform = RuntimePlatform.Android, SDKType sdkType = SDKType.AD, bool updateToQuit = true)
    {
        Player.Reset();
        typeof(SDKManager).GetField("Hide", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        Application.platform = platform;
        AndroidJavaObject.Channel = channel;
        GameObject gameObject = new GameObject("SDK");
        gameObject.SetActive(false);
        SDKManager manager = gameObject.AddComponent<SDKManager>();
        manager.m_SDKType = sdkType;
        manager.UpdateToQuit = updateToQuit;
        gameObject.SetActive(true);
        Player.Run(0);
        return manager;
    }

    private static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Trim();
    }

    [Theory]
    [InlineData("瞬玩", true)]
    [InlineData("oppo", false)]
    public void Start_SetsUpTheChannelsAdsThenShowsTheTimedAds(string channel, bool hasBranch)
    {
        Scene(channel);
        Player.Run(60);

        (float, string)[] setUp = hasBranch
            ? new[] { (0f, "UInitBanner(activity, aiqiyi, 7115, 1, -1)"), (0f, "UInitReward(activity, aiqiyi, 7116, 5, -1)"), (0f, "UInitFullScreenVideo(activity, aiqiyi, 7117, 2, -1)"), (0f, "UInitInterstitialAd(activity, aiqiyi, 7118, 1, -1)") }
            : new (float, string)[0];
        Assert.Equal(new[] { (0f, "UChannel()") }.Concat(setUp).Concat(TimedAds), AndroidJavaObject.Calls);
    }

    [Theory]
    [InlineData(RuntimePlatform.LinuxPlayer, SDKType.AD)]
    [InlineData(RuntimePlatform.Android, SDKType.BASE)]
    public void Hidden_MakesNoBridgeCallAndAnswersFalse(RuntimePlatform platform, SDKType sdkType)
    {
        SDKManager manager = Scene("瞬玩", platform, sdkType);
        Player.Run(31);
        manager.AdShowRequest_Unity(1);
        manager.ShowAdvertising40();
        manager.UPopularize();

        Assert.False(manager.InterstitialAdHide(1));
        Assert.False(manager.InterstitialAdHide2("a", 1));
        Assert.False(manager.isNativeInterstitialAdHide(1));
        Assert.False(manager.isNativeInterstitialAdHide2("a", 1));
        Assert.False(manager.isRewardHide(1));
        Assert.Equal("", manager.GetChanel());
        Assert.Empty(AndroidJavaObject.Calls);
    }

    [Fact]
    public void AdShowRequest_Unity_ShowsTheAdOfEachType()
    {
        SDKManager manager = Scene("oppo");
        AndroidJavaObject.Calls.Clear();
        manager.AdShowRequest_Unity(1);
        manager.AdShowRequest_Unity(2, 1);
        manager.AdShowRequest_Unity(3, 4);
        manager.AdShowRequest_Unity(4, 4);
        manager.AdShowRequest_Unity(5, 4);
        manager.isNativeBanner = true;
        manager.AdShowRequest_Unity(1);

        Assert.Equal(new[] { "UShowBanner()", "UShowInterstitialAd(1)", "UShowReward(4)", "UShowFullScreenVideo(4)", "UShowNativeBanner()" }, AndroidJavaObject.Calls.Select(c => c.call));
    }

    [Fact]
    public void GetInstance_ReturnsTheScenesManagerWithItsSettings()
    {
        SDKManager manager = Scene("oppo");
        manager.isNativeBanner = true;
        AndroidJavaObject.Calls.Clear();
        SDKManager.GetInstance().AdShowRequest_Unity(1);

        Assert.Equal("UShowNativeBanner()", Assert.Single(AndroidJavaObject.Calls).call);

        // With no manager in the scene, it makes one that lives on a GameObject.
        Player.Reset();
        typeof(SDKManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Assert.Same(SDKManager.GetInstance(), GameObject.Find("SDKManager").GetComponent<SDKManager>());
    }

    [Theory]
    [InlineData("7723分", "UShowFullScreenVideo(2)")]
    [InlineData("vivo", "UShowReward(2)")]
    public void AdShowRequest_Unity_TurnsID2IntoFullScreenVideoOnTheListedChannelsOnly(string channel, string shown)
    {
        SDKManager manager = Scene(channel);
        AndroidJavaObject.Calls.Clear();
        manager.AdShowRequest_Unity(3, 2);

        Assert.Equal(shown, Assert.Single(AndroidJavaObject.Calls).call);
    }

    [Fact]
    public void InterstitialAdHide_IsTrueUntilThatAdIsShown()
    {
        SDKManager manager = Scene("oppo");
        Assert.True(manager.InterstitialAdHide(7));
        manager.AdShowRequest_Unity(2, 7);
        Assert.False(manager.InterstitialAdHide(7));
    }

    [Fact]
    public void onAdClick10_BroadcastsTheRewardEventUntilAnotherShowAdvertising()
    {
        SDKManager manager = Scene("oppo");
        GameObject sdk = GameObject.Find("SDKManager");
        int rewards = 0;
        Messenger.AddListener(EventTypeCode._eventCodeIndex103, () => rewards++);

        manager.ShowAdvertising(ShowAdvertisingCode._CHAPING, "10", "", EventTypeCodeRewardADSCode._eventRewardCodeIndex3);
        sdk.SendMessage("onAdClick", "10");
        sdk.SendMessage("onAdClick", "10");
        manager.ShowAdvertising(ShowAdvertisingCode._CHAPING, "1");
        sdk.SendMessage("onAdClick", "10");

        Assert.Equal(2, rewards);
        Assert.Contains((0f, "UShowInterstitialAd(10)"), AndroidJavaObject.Calls);
    }

    [Fact]
    public void ShowAdvertising_WithANonNumericID_ThrowsAndAsksForNoAd()
    {
        SDKManager manager = Scene("oppo");
        AndroidJavaObject.Calls.Clear();
        Assert.Throws<FormatException>(() => manager.ShowAdvertising(ShowAdvertisingCode._CHAPING, "ten"));
        Assert.Empty(AndroidJavaObject.Calls);
    }

    [Fact]
    public void onAdClick5_MovesTheManagerToTheNextLevel()
    {
        Scene("oppo");
        Manager manager = new GameObject("Manager").AddComponent<Manager>();
        GameObject.Find("SDKManager").SendMessage("onAdClick", "5");
        Assert.Equal(1, manager.currentLevel);
    }

    [Theory]
    [InlineData("10_1")]
    [InlineData("10_0")]
    [InlineData("10")]
    [InlineData("1_2_1")]
    public void onShowMsg_TakesAcceptedAndDroppedForms(string message)
    {
        Scene("oppo");
        Assert.Equal("onShowMsg===" + message, Output(() => GameObject.Find("SDKManager").SendMessage("onShowMsg", message)));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void BackKey_QuitsOnlyWithUpdateToQuit(bool updateToQuit)
    {
        Scene("oppo", updateToQuit: updateToQuit);
        Player.Press(KeyCode.Escape);
        Assert.Equal(updateToQuit, Player.HasQuit);
    }

    [Theory]
    [InlineData(SDKType.AD, "SDKQuit")]
    [InlineData(SDKType.BASE, "")]
    public void Quit_UnityByType_QuitsLoggingOnlyForAD(SDKType sdkType, string log)
    {
        SDKManager manager = Scene("oppo", sdkType: sdkType);
        Assert.Equal(log, Output(manager.Quit_UnityByType));
        Assert.True(Player.HasQuit);
    }
}
