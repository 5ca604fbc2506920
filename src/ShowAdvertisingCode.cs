/// <summary>
/// 广告代码: the Type that SDKManager.AdShowRequest_Unity is asked for.
/// </summary>
public enum ShowAdvertisingCode
{
    _CHAPING = 2,   //插屏
}
