public partial class SDKManager
{
    /// <summary>
    /// The Type values of AdShowRequest_Unity, as its doc gives them.
    /// </summary>
    public enum AdShowType
    {
        BANNER = 1,
        INTERSTITIAL = 2,
        REWARDED_AD = 3,
        FULLSCREEN_VIDEO = 4,
    }
}
