/*
 * Connects the game to ad methods on the Android activity through Unity's Java bridge: each
 * wrapper fetches UnityPlayer.currentActivity and calls a Java method of the same or a related
 * name. The static Hide flag, set in Awake, makes every bridge wrapper return early when the build
 * is not on Android or the SDK type is not AD, so Awake must run before any of them. Start reads
 * the channel string into the static type, sets up that channel's ad slots, schedules a banner
 * every 30 seconds and, after 2.5 seconds, shows an opening interstitial and a banner. Show
 * requests go through AdShowRequest_Unity, which picks the Java call from the show type, the
 * channel and the static m_ADType. Click callbacks then act on ids: "5" jumps the level, and "10"
 * broadcasts the reward event that ShowAdvertising stored in rewardADS beforehand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.InteropServices;
using UnityEngine.SceneManagement;

public partial class SDKManager : MonoBehaviour {

    /// <summary>
    /// Demo1 reads entries 0 to 5 of m_Data, so the asset needs at least six entries or the
    /// indexing throws; each entry's ADID is passed on as a string array.
    /// </summary>
    [SerializeField]
    private AD_Data Multiple_ADdata;
    /// <summary>
    /// Read only in Start; when false, InvokeRepeating is skipped and no repeating banner is
    /// scheduled.
    /// </summary>
    public bool isShowBannerTen = true;  //是否展示每30秒一次的banner广告
    /// <summary>
    /// Chosen at show time by AdShowRequest_Unity: true calls UShowNativeBanner, false calls
    /// UShowBanner.
    /// </summary>
    public bool isNativeBanner=false;
    
    /// <summary>
    /// Static, so all instances share it; AdShowRequest_Unity reads it for INTERSTITIAL requests to
    /// choose which Java show method to call.
    /// </summary>
    private static ADType m_ADType;
    /// <summary>
    /// Static so it outlives any single instance; ShowAdvertising writes it and disposeRewardCall
    /// reads it when a click with id "10" arrives.
    /// </summary>
    static EventTypeCodeRewardADSCode rewardADS = EventTypeCodeRewardADSCode.NONE; //获取回调的动作，默认值 无
    /// <summary>
    /// Returns the current instance, creating one on a new GameObject if none has woken yet.
    /// </summary>
    public static SDKManager GetInstance()
    {
        if (instance == null)
        {
            // Created lazily on a GameObject of its own when no scene's SDKManager has woken; Awake
            // assigns instance too.
            instance = new GameObject("SDKManager").AddComponent<SDKManager>();
        }
        // The instance returned here may be replaced later, because any SDKManager's Awake
        // overwrites instance with itself.
        return instance;
    }
    /// <summary>
    /// Last SDKManager to run Awake, or the one GetInstance created.
    /// </summary>
    static SDKManager instance;

    /// <summary>
    /// Any value other than AD sets Hide in Awake; Quit_UnityByType also switches on it.
    /// </summary>
    [SerializeField]
    public SDKType m_SDKType;
    
    /// <summary>
    /// Static and only ever set to true in Awake, so once set it disables every bridge call for the
    /// rest of the run.
    /// </summary>
    private static bool Hide;
    /// <summary>
    /// Channel name cached by Start from GetChanel; it stays null until then, so channel
    /// comparisons in AdShowRequest_Unity all fail before Start.
    /// </summary>
    public static string type;
    /// <summary>
    /// When true, Update quits the app on the Escape key, which on Android is the back button.
    /// </summary>
    public bool UpdateToQuit;
    public bool isDebugLog;
    
    /// <summary>
    /// Runs before any Start, so Hide is settled before Start or any wrapper reads it.
    /// </summary>
    private void Awake()
    {
        // The GameObject is renamed to "SDKManager" whatever its scene name, matching the name
        // GetInstance gives a created object.
        gameObject.name = "SDKManager";
        instance = this;
        // Keeps the object across scene loads so the repeating banner timer and the callbacks keep
        // working after a level change.
        DontDestroyOnLoad(gameObject);

        // Either check alone is enough to set Hide; nothing here clears it.
        if (m_SDKType != SDKType.AD)
        {
            Hide = true;
        }

        if (Application.platform != RuntimePlatform.Android )
        {
            Hide = true;
        }
    }

    void Update()
    {
        // Cheap early exit, so the key check costs nothing when quitting on Escape is off.
        if (!UpdateToQuit)
            return;
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Quit_Unity();
           
        }
    }
    
    /// <summary>
    /// Registers the six multi-native slots from Multiple_ADdata, then fixed literal slots; slot i
    /// of m_Data is registered with param i+1 and limit -1.
    /// </summary>
    private void Demo1()
    {
        UInitMultipleNativeInterstitialAd(Multiple_ADdata.m_Data[0].ADID, Multiple_ADdata.m_Data[0].OPENID, 1, -1);
        UInitMultipleNativeInterstitialAd(Multiple_ADdata.m_Data[1].ADID, Multiple_ADdata.m_Data[1].OPENID, 2, -1);
        UInitMultipleNativeInterstitialAd(Multiple_ADdata.m_Data[2].ADID, Multiple_ADdata.m_Data[2].OPENID, 3, -1);
        UInitMultipleNativeInterstitialAd(Multiple_ADdata.m_Data[3].ADID, Multiple_ADdata.m_Data[3].OPENID, 4, -1);
        UInitMultipleNativeInterstitialAd(Multiple_ADdata.m_Data[4].ADID, Multiple_ADdata.m_Data[4].OPENID, 5, -1);
        UInitMultipleNativeInterstitialAd(Multiple_ADdata.m_Data[5].ADID, Multiple_ADdata.m_Data[5].OPENID, 6, -1);
        // These literal ids go through the same wrappers, so each call is a no-op whenever Hide is
        // set.
        UInitNativeInterstitialAd ("00000", "0000", 1, -1);          //NATIVE_1
        UInitNativeInterstitialAd2("YOUR_NATIVE_AD_ID_2", "YOUR_NATIVE_OPEN_ID_2", 1, -1);                 //NATIVE_2
        UInitBanner ("00000",  "0000", 0, -1);                       //横幅
        // Int32.Parse throws FormatException if _eventCodeIndex2 is not a whole number, which
        // would abort the rest of this method.
        UInitReward ("YOUR_REWARD_AD_ID",  "YOUR_REWARD_OPEN_ID", System.Int32.Parse(EventTypeCode._eventCodeIndex2), -1);//激励视频 全屏
        UInitInterstitialAd("00000", "000", 1, -1);         //NORMAL_1
        UInitInterstitialAd2("mosad", "000", 1, -1);                                           //NORMAL_2
        // Runs right after UInitInterstitialAd2 with the same "mosad" id, so the
        // second-interstitial slot exists before it is preloaded.
        initInterstitialAd2_Over("mosad");
        UInitBanner ("00000",  "0000", 0, -1);                       //横幅
        UInitReward ("YOUR_REWARD_AD_ID",  "YOUR_REWARD_OPEN_ID", System.Int32.Parse(EventTypeCode._eventCodeIndex2), -1);//激励视频 全屏
        
    }

    /// <summary>
    /// Returns before any ad setup when Hide is set, which also skips the banner timer and the
    /// opening coroutine.
    /// </summary>
    void Start()
    {
        if (Hide)
        {
            return;
        }
        // The using block disposes the Java class reference when setup finishes.
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {

            AndroidJavaObject playerActivityContext =  currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            // Cached for AdShowRequest_Unity; the "oppo", "vivo" and "糖果" branches below register
            // no slots here.
            type = GetChanel();
            if (type == "oppo")
            {

            }
            else if (type == "vivo")
            {

            }
            else if (type == "糖果")
            {

            }
            else if (type == "瞬玩")
            {
                // Each listed channel registers four slots in the same order: a banner with
                // gravity 1, a reward whose param is parsed from _eventCodeIndex5, a full-screen
                // video with param 2, and an interstitial with param 1.
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频2
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner  

            }
            else if (type == "易用汇")
            {
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner  
            }
            else if (type == "2345")
            {
                // Same four calls as the other channels, but with their own second ids.
                UInitBanner("aiqiyi", "7119", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7120", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7121", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7122", 1, -1);                           //banner  
            }
            else if (type == "锤子")
            {
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner  
            }
            else if (type == "聚丰")
            {
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner  
            }
            else if (type == "爱奇艺")
            {
                // Same four calls as the other channels, but with their own second ids.
                UInitBanner("aiqiyi", "7123", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7124", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7125", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7126", 1, -1);                           //banner  
            }
            else if (type == "海信")
            {
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner       
            }
            else if (type == "7723")
            {
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner                  
            }
            else if (type == "7723分")
            {
                UInitBanner("aiqiyi", "7115", 1, -1);                                   //横幅
                UInitReward("aiqiyi", "7116", System.Int32.Parse(EventTypeCode._eventCodeIndex5), -1);//激励视频 全屏1
                UInitFullScreenVideo("aiqiyi", "7117", 2, -1);                          //激励视频
                UInitInterstitialAd("aiqiyi", "7118", 1, -1);                           //banner   
            }

        }
        
        //开启每30秒弹banner
        if (isShowBannerTen)
        {
            // InvokeRepeating finds the method by name: the first banner comes 30 seconds after
            // Start and then one every 30 seconds, and renaming ShowAdvertisingBannerTen would
            // stop it without a compile error.
            InvokeRepeating("ShowAdvertisingBannerTen", 30, 30);
        }
        
        // Started last, so the slot registrations above have already been sent before the delayed
        // opening ad.
        StartCoroutine(startShowAdvertising());

    }

    /// <summary>
    /// Defaults to _CHAPING; the wait gives the registrations made in Start time before the first
    /// show request.
    /// </summary>
    public IEnumerator startShowAdvertising(ShowAdvertisingCode showAdvertising= ShowAdvertisingCode._CHAPING)
    {


        yield return new WaitForSeconds(2.5f);

        // Passes _eventCodeIndex as the ad index; ShowAdvertising parses it, so it must be
        // numeric.
        ShowAdvertising(showAdvertising, EventTypeCode._eventCodeIndex);

        // A banner is requested after the opening ad regardless of what that request did.
        AdShowRequest_Unity((ushort)SDKManager.AdShowType.BANNER);
        
        debugLog("开始游戏弹出插屏");

    }


    /// <summary>
    /// Prints at error level only when isDebugLog is on; otherwise the message is dropped.
    /// </summary>
    private void debugLog(string str)
    {
        if (!isDebugLog)
        {
            return;
        }
        Debug.LogError(str);
    }

    /// <summary>
    /// Always requests an interstitial with index 1, through the m_ADType choice in
    /// AdShowRequest_Unity.
    /// </summary>
    public void ShowAdvertising40()
    {
        AdShowRequest_Unity((ushort)SDKManager.AdShowType.INTERSTITIAL, 1);
    }

    /// <summary>
    /// Target of the InvokeRepeating in Start; it must keep this exact name.
    /// </summary>
    private void ShowAdvertisingBannerTen()
    {
        AdShowRequest_Unity((ushort)SDKManager.AdShowType.BANNER);

    }

    /// <summary>
    /// 调用方法的时候传入广告代码，代码可查文档枚举
    /// </summary>
    /// <param name="showAdvertising">广告代码</param>
    /// <param name="AdvertisingID">广告索引ID，方便统计第几处弹出广告，策划需求</param>
    public void ShowAdvertising(ShowAdvertisingCode showAdvertising, string AdvertisingID, string str="", EventTypeCodeRewardADSCode eventTypeCodeRewardADSCod= EventTypeCodeRewardADSCode.NONE)
    {
        // Only index "10" keeps the given reward code; every other index resets it to NONE, so a
        // later "10" click cannot replay a code left over from an earlier request.
        if (AdvertisingID == "10")
        { //如果弹窗10关去掉广告，那么需要的方法索引
            rewardADS = eventTypeCodeRewardADSCod;
        }
        else
        {
            rewardADS = EventTypeCodeRewardADSCode.NONE;
        }
        // Int32.Parse throws on a non-numeric AdvertisingID such as "ten", before the request or
        // the log line happen.
        AdShowRequest_Unity((ushort)showAdvertising, System.Int32.Parse(AdvertisingID));
        debugLog(str);
    }

    public string GetChanel()
    {
        

        // Returns an empty string when hidden, so none of Start's channel branches match.
        if (Hide)
        {
            return string.Empty;
        }
        
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // The channel string comes from the activity's UChannel method; its exact text decides
            // which branch Start takes.
            return playerActivityContext.Call<string>("UChannel");
        }

    }

    
    /// <summary>
    /// These query wrappers all return false when hidden instead of asking Java.
    /// </summary>
    public bool InterstitialAdHide(int param)
    {
        if (Hide)
        {
            return false;
        }

        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            return playerActivityContext.Call<bool>("isInterstitialAdHide", param);
        }
    }
    public bool InterstitialAdHide2(string adId, int param)
    {
        if (Hide)
        {
            return false;
        }

        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            // Only some wrappers check the activity for null; this one returns false in that case.
            if (playerActivityContext == null)
            {
                return false;
            }

              // Forwards the slot id and param unchanged to isInterstitialAdHide2.
              return playerActivityContext.Call<bool>("isInterstitialAdHide2", adId, param);
        }
    }
    public bool isNativeInterstitialAdHide(int param)
    {
        if (Hide)
        {
            return false;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            return playerActivityContext.Call<bool>("isNativeInterstitialAdHide", param);
        }
    }
    public bool isNativeInterstitialAdHide2(string adId,int param)
    {
        if (Hide)
        {
            return false;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            return playerActivityContext.Call<bool>("isNativeInterstitialAdHide2", adId, param);
        }
    }
    /// <summary>
    /// Same pattern as the other queries, asking isRewardHide with the given param.
    /// </summary>
    public bool isRewardHide(int param)
    {
        if (Hide)
        {
            return false;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            return playerActivityContext.Call<bool>("isRewardHide", param);
        }
    }
    /// <summary>
    /// Fire-and-forget call with no arguments and no result.
    /// </summary>
    public void UPopularize()
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            playerActivityContext.Call("UPopularize");
        }

    }

    /// <summary>
    ///【已废弃】
    /// </summary>
    /// <param name="adId"></param>
    /// <param name="openId"></param>
    /// <param name="gravity"></param>
    /// <param name="limit"></param>
    void UInitNativeBanner(string adId, string openId, int gravity, int limit)
    {
        // Like every wrapper, this returns without touching Java when Hide is set.
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // The activity is passed to itself as the first argument; the JNI lookup uses the
            // argument types, so the Java method must take an object, two strings and two ints.
            playerActivityContext.Call("UInitNativeBanner", playerActivityContext, adId, openId, gravity, limit);
        }
    }
    /// <summary>
    /// INTERSTITIAL 插屏 [NORMAL_1]
    /// </summary>
    /// <param name="adId">优量汇id</param>
    /// <param name="openId">优量汇openid</param>
    /// <param name="param">插屏类型 0 无页面；1 弹窗(全屏页面)；2 页面顶部；3 页面底部（辅料4个，CASUAL = 8, CALM = 7, POETIC = 6, TENDER = 5）；4 页面中间（辅料5个，CASUAL = 9, CALM = 10, POETIC = 11, TENDER = 12, SHINY = 13）；5 页面底部(辅料5个，SHINY = 14)；6 弹窗(无按钮控件)；7 页面中间2（辅料5个，CASUAL = 9, CALM = 10, POETIC = 11, TENDER = 12, YOUTHFUL = 15）；8 页面底部2（辅料5个，CASUAL = 9, CALM = 10, POETIC = 11, TENDER = 12, YOUTHFUL = 16）</param>
    /// <param name="limit">插屏类型 1为0.7 n wid站整个屏幕宽度，2为0.7 高度充满整个屏幕，0默认屏幕80%，-1插屏为整个屏幕</param>
    void UInitInterstitialAd(string adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // The argument order is activity, adId, openId, param, limit; changing a C# parameter
            // type changes the Java signature that is looked up.
            playerActivityContext.Call("UInitInterstitialAd", playerActivityContext, adId, openId, param, limit);
        }
    }
    /// <summary>
    /// 原生自渲染插屏[NORMAL_2]
    /// </summary>
    /// <param name="adId">原生自渲染插屏［占位id为HaoYouKuaiBao］</param>
    /// <param name="openId"></param>
    /// <param name="param">插屏类型 0 无页面；1 弹窗(全屏页面)；2 页面顶部；3 页面底部（辅料4个，CASUAL = 8, CALM = 7, POETIC = 6, TENDER = 5）；4 页面中间（辅料5个，CASUAL = 9, CALM = 10, POETIC = 11, TENDER = 12, SHINY = 13）；5 页面底部(辅料5个，SHINY = 14)；6 弹窗(无按钮控件)；7 页面中间2（辅料5个，CASUAL = 9, CALM = 10, POETIC = 11, TENDER = 12, YOUTHFUL = 15）；8 页面底部2（辅料5个，CASUAL = 9, CALM = 10, POETIC = 11, TENDER = 12, YOUTHFUL = 16）</param>
    /// <param name="limit">插屏类型 1为0.7 n wid站整个屏幕宽度，2为0.7 高度充满整个屏幕，0默认屏幕80%，-1插屏为整个屏幕</param>
    void UInitInterstitialAd2(string adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // Same argument layout as UInitInterstitialAd, sent to the second interstitial method.
            playerActivityContext.Call("UInitInterstitialAd2", playerActivityContext, adId, openId, param, limit);
        }
    }
    /// <summary>
    /// NATIVE_INTERSTITIAL 原生插屏 [NATIVE_1]
    /// </summary>
    /// <param name="adId">优量汇id</param>
    /// <param name="openId">优量汇openid</param>
    /// <param name="param">插屏类型 0 无页面；1 弹窗(全屏页面)；2 页面顶部；3 页面底部；4 页面中间；5 页面底部；6 弹窗(无按钮控件)；7 页面中间2；8 页面底部2</param>
    /// <param name="limit">插屏类型 1为0.7 n wid站整个屏幕宽度，2为0.7 高度充满整个屏幕，0默认屏幕80%，-1插屏为整个屏幕</param>
    void UInitNativeInterstitialAd(string adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // Same argument layout, sent to the native interstitial method.
            playerActivityContext.Call("UInitNativeInterstitialAd", playerActivityContext, adId, openId, param, limit);
        }
    }
    void UInitNativeInterstitialAd2(string adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // Same argument layout, sent to the second native interstitial method.
            playerActivityContext.Call("UInitNativeInterstitialAd2", playerActivityContext, adId, openId, param, limit);
        }
    }



    /// <summary>
    /// 预加载触达广告[initInterstitialAd2_Over]
    /// </summary>
    /// <param name="adId"></param>
    void initInterstitialAd2_Over(string adId)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // Only the id is sent, with no activity argument, unlike the UInit wrappers.
            playerActivityContext.Call("initInterstitialAd2_Over", adId);
        }
    }
    /// <summary>
    /// 激励视频[* FULLSCREEN_VIDEO 全屏视频广告]
    /// </summary>
    /// <param name="adId"></param>
    /// <param name="openId"></param>
    /// <param name="param"></param>
    /// <param name="limit"></param>
    void UInitReward(string adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // The param here comes from parsed event codes in Start and Demo1, not from a layout
            // number.
            playerActivityContext.Call("UInitReward", playerActivityContext, adId, openId, param, limit);
        }
    }

    /// <summary>
    /// 激励视频2[* FULLSCREEN_VIDEO 全屏视频广告]
    /// </summary>
    /// <param name="adId"></param>
    /// <param name="openId"></param>
    /// <param name="param"></param>
    /// <param name="limit"></param>
    void UInitFullScreenVideo(string adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // Start registers this with param 2, the same index that AdShowRequest_Unity remaps to
            // FULLSCREEN_VIDEO for the listed channels.
            playerActivityContext.Call("UInitFullScreenVideo", playerActivityContext, adId, openId, param, limit);
        }
    }

    /// <summary>
    /// 容器提供的横幅广告类型( 0底部)
    /// </summary>
    /// <param name="adId"></param>
    /// <param name="openId"></param>
    /// <param name="gravity"></param>
    /// <param name="limit"></param>
    void UInitBanner(string adId, string openId, int gravity, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // The third value is sent as gravity; Start passes 1, Demo1 passes 0.
            playerActivityContext.Call("UInitBanner", playerActivityContext, adId, openId, gravity, limit);
        }
    }

    /// <summary>
    /// 容器提供的自渲染广告类型[NATIVE_3]
    /// </summary>
    /// <param name="adId"></param>
    /// <param name="openId"></param>
    /// <param name="param"></param>
    /// <param name="limit"></param>
    void UInitMultipleNativeInterstitialAd(string[] adId, string openId, int param, int limit)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            // adId is a C# string array, so the Java side receives a String array in that
            // position.
            playerActivityContext.Call("UInitMultipleNativeInterstitialAd", playerActivityContext, adId, openId, param, limit);
        }
    }

    /// <summary>
    /// Unlike AdShowRequest_Unity, the interstitial kind comes from the caller's AD_TYPE, not from
    /// the static m_ADType.
    /// </summary>
    void ShowinitInterstitialAd(ADType AD_TYPE, int Parm, string ADID = "")
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            // A null activity skips the call silently.
            if (playerActivityContext != null)
            {
                switch (AD_TYPE)
                {
                    case ADType.NORMAL_1:
                        playerActivityContext.Call("UShowInterstitialAd", Parm); //INTERSTITIAL 插屏

                        break;
                    case ADType.NORMAL_2:    //不可用
                        // ADID is sent as given; its default is passed through when the caller
                        // omits it.
                        playerActivityContext.Call("UShowInterstitialAd2", ADID, Parm); //INTERSTITIAL2

                        break;
                    case ADType.NATIVE_1:
                        playerActivityContext.Call("UShowNativeInterstitialAd", Parm); //NATIVE_INTERSTITIAL 原生插屏

                        break;
                    case ADType.NATIVE_2:    //不可用
                        playerActivityContext.Call("UShowNativeInterstitialAd2", ADID, Parm); //NATIVE_INTERSTITIAL2

                        break;
                    case ADType.NATIVE_MUL:
                        playerActivityContext.Call("UShowMultipleNativeInterstitialAd", Parm); //NATIVE_INTERSTITIAL 原生插屏
                        break;
                    // Ad types not listed produce no call.
                    default:                    //缺省
                        break;
                }
            }
        }
    }
    /// <summary>
    ///sdk展示通用
    /// </summary>
    /// <param name="Type">1：banner；2：插屏；3：激励视频；4：FullScreen视频激励</param>
    /// <param name="ID">广告索引ID</param>
    public void AdShowRequest_Unity(ushort Type, int ID = 0, string AD_ID="")
    {
        // Show requests start here: the request is remapped by channel, then split by Type into
        // banner, interstitial, reward or full-screen calls, all with ID as the index.
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");

            if (playerActivityContext != null)
            {
                // For these channels index 2 always becomes a full-screen video; for example
                // ShowAdvertising(INTERSTITIAL, "2") on "爱奇艺" ends in UShowFullScreenVideo(2),
                // whatever Type was passed.
                if (type == "爱奇艺" || type == "瞬玩" || type == "易用汇" || type == "锤子" || type == "2345" || type == "聚丰" || type == "海信" || type == "7723" || type == "7723分")
                {
                    if (ID == 2)
                    {
                        Type = (ushort)SDKManager.AdShowType.FULLSCREEN_VIDEO;
                    }
                }

                // Banner calls take no index, so ID is ignored for banners.
                if (Type == (ushort)SDKManager.AdShowType.BANNER)
                {
                    if (isNativeBanner)
                    {
                        playerActivityContext.Call("UShowNativeBanner");
                    }
                    else
                    {
                        playerActivityContext.Call("UShowBanner");
                    }
                }
                else if (Type == (ushort)SDKManager.AdShowType.INTERSTITIAL)
                {
                    // Reads the static m_ADType, so whatever value it holds applies to every
                    // interstitial request.
                    switch (m_ADType)
                    {
                        case ADType.NORMAL_1:
                            playerActivityContext.Call("UShowInterstitialAd", ID); //INTERSTITIAL 插屏
                            break;
                        case ADType.NORMAL_2:    //不可用
                            // This call sends a fixed literal id rather than the AD_ID parameter.
                            playerActivityContext.Call("UShowInterstitialAd2", "HaoYouKuaiBao", ID); //INTERSTITIAL2
                            break;
                        case ADType.NATIVE_1:
                            playerActivityContext.Call("UShowNativeInterstitialAd", ID); //NATIVE_INTERSTITIAL 原生插屏
                            break;
                        case ADType.NATIVE_2:                                                        //不可用
                            playerActivityContext.Call("UShowNativeInterstitialAd2", " ", ID); //NATIVE_INTERSTITIAL2
                            break;
                        case ADType.NATIVE_MUL:
                            playerActivityContext.Call("UShowMultipleNativeInterstitialAd", ID); //NATIVE_INTERSTITIAL 原生插屏
                            break;
                        default:                    //缺省
                            break;
                    }
                }
                else if (Type == (ushort)SDKManager.AdShowType.REWARDED_AD)
                {
                    // The reward index goes straight to Java; the reward callback code is tracked
                    // separately in rewardADS.
                    playerActivityContext.Call("UShowReward", ID);
                }
                else if (Type == (ushort)SDKManager.AdShowType.FULLSCREEN_VIDEO)
                {
                    playerActivityContext.Call("UShowFullScreenVideo", ID);
                }
                else
                {
                    // Unmatched Type values are only printed, with no Java call.
                    print("=========>>>>>>AdTypeUnknown" + Type);
                }
            }
        }
    }
    /// <summary>
    /// Returns quietly when hidden or when no activity is available.
    /// </summary>
    void showToast(string msg)
    {
        if (Hide)
        {
            return;
        }
        using (AndroidJavaClass currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            AndroidJavaObject playerActivityContext = currentActivity.GetStatic<AndroidJavaObject>("currentActivity");
            if (playerActivityContext == null)
            {
                return;
            }
            playerActivityContext.Call("showToast", msg);
        }
    }
    /// <summary>
    /// Prints a marker, then asks Unity to quit; in the editor Application.Quit has no effect.
    /// </summary>
    public void Quit_Unity()
    {
        print("SDKQuit");
        Application.Quit();
    }
    public void Quit_UnityByType()
    {
        // BASE quits directly without the print; every other type goes through Quit_Unity.
        switch (m_SDKType)
        {
            case SDKType.BASE:
                {
                    Application.Quit();
                }
                break;
            default:
                {
                    Quit_Unity();
                }
                break;
        }
    }

    void onAdReady(System.Object obj)
    {
    }

    void onAdClose(System.Object obj)
    {
    }

    void onAdShow(System.Object obj)
    {
    }

   
    void onAdFailed(System.Object obj)
    {
    }


    /// <summary>
    /// Receives the clicked ad's id; only ids "5" and "10" trigger any action.
    /// </summary>
    void onAdClick(System.Object obj)
    {
        print("onAdClick===" + obj);
        if (obj == null)
        {
            return;
        }
        // A non-string obj becomes null through the as cast and falls to default.
        switch (obj as string)
        {

            case "1":
                break;
            case "2"://banner
                break;
            case "3"://插屏
                break;
            case "4":
                break;
            case "5"://失败重玩10渲染

                // FindObjectOfType returns null when no Manager is in the loaded scenes, and the
                // call then throws NullReferenceException.
                FindObjectOfType<Manager>().jumpCurrentLevel();


                break;
            case "6":
                break;
            case "7":
                break;
            case "8":
                break;
            case "9":
                break;
            case "10"://广告弹窗10
                // Acts on the code ShowAdvertising stored for index "10".
                disposeRewardCall();
                break;
            default:
                break;

        }


    }
    /// <summary>
    /// 奖励视频弹窗注入回调方法
    /// </summary>
    void disposeRewardCall()
    {
        // Maps each reward code to one broadcast, for example _eventRewardCodeIndex3 to
        // _eventCodeIndex103; rewardADS is not reset here, so a second "10" click broadcasts the
        // same event again until the next ShowAdvertising call.
        switch (rewardADS)
        {
            case EventTypeCodeRewardADSCode.NONE:
                // NONE only logs, which is what a "10" click does after a request for any other
                // index.
                debugLog("传入回调方法索引为:NONE");
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex101);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex2:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex102);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex3:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex103);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex4:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex104);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex5:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex105);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex6:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex106);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex7:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex107);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex8:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex108);
                break;
            case EventTypeCodeRewardADSCode._eventRewardCodeIndex9:
                Messenger.Broadcast(EventTypeCode._eventCodeIndex109);
                break;
            default:
                break;
        }
    }



    /// <summary>
    /// Expects a string of the form "&lt;id&gt;_&lt;state&gt;", for example "3_1"; "3_0" or "3"
    /// return without acting.
    /// </summary>
    void onShowMsg(System.Object obj)
    {
        print("onShowMsg===" + obj);
        if (obj == null)
        {
            return;
        }
        //0界面加载 1广告展示
        string str = obj as string;
        // Any number of parts other than two, such as "3_1_x", is rejected below.
        string[] strs = str.Split('_');
        if (strs.Length != 2)
        {
            return;
        }
        // Only state "1", the ad-shown state in the comment above, passes on to the switch.
        if (strs[1] != "1")
        {
            return;
        }

        switch (strs[0])
        {
            case "1":
                break;
            case "2":
                break;
            case "3":
                break;
            case "4":
                break;
            case "5":
                break;
            case "6":
                break;
            case "7":
                break;
            case "8":
                break;
            case "9":
                break;
            case "10":
                break;
            default:
                break;
        }
    }
}
