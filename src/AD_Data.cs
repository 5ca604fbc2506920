using System;

/// <summary>
/// The ad IDs of the multiple native interstitials, set in the inspector.
/// </summary>
[Serializable]
public class AD_Data
{
    public Entry[] m_Data;

    [Serializable]
    public class Entry
    {
        public string[] ADID;
        public string OPENID;
    }
}
