/// <summary>
/// The game's event names. They are integers in text, as ad IDs and params are parsed from them.
/// </summary>
public static class EventTypeCode
{
    public const string _eventCodeIndex = "1";
    public const string _eventCodeIndex2 = "2";
    public const string _eventCodeIndex5 = "5";
    public const string _eventCodeIndex101 = "101";
    public const string _eventCodeIndex102 = "102";
    public const string _eventCodeIndex103 = "103";
    public const string _eventCodeIndex104 = "104";
    public const string _eventCodeIndex105 = "105";
    public const string _eventCodeIndex106 = "106";
    public const string _eventCodeIndex107 = "107";
    public const string _eventCodeIndex108 = "108";
    public const string _eventCodeIndex109 = "109";
}
