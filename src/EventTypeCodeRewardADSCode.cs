/// <summary>
/// The reward action of ad popup 10: code N broadcasts event 10N when the ad is clicked.
/// </summary>
public enum EventTypeCodeRewardADSCode
{
    NONE,
    _eventRewardCodeIndex,
    _eventRewardCodeIndex2,
    _eventRewardCodeIndex3,
    _eventRewardCodeIndex4,
    _eventRewardCodeIndex5,
    _eventRewardCodeIndex6,
    _eventRewardCodeIndex7,
    _eventRewardCodeIndex8,
    _eventRewardCodeIndex9,
}
