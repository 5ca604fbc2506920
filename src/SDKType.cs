/// <summary>
/// AD bridges the game to the Android ad container; any other type turns every bridge call off.
/// </summary>
public enum SDKType
{
    AD,
    BASE,
}
