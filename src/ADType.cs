/// <summary>
/// The interstitial kinds of the ad container. NORMAL_1 comes first, so an unset field picks it.
/// </summary>
public enum ADType
{
    NORMAL_1,
    NORMAL_2,
    NATIVE_1,
    NATIVE_2,
    NATIVE_MUL,
}
