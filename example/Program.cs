// The host's part, which Unity plays on a phone: an Android player of the APK built for the channel of
// the first argument, with the scene of the game's first level, run for the seconds of the second.
// Each further argument method=value is then sent to SDKManager as UnitySendMessage would, and Escape
// holds the back key for one frame.
using System;
using UnityEngine;
using UnityEngine.UI;

Application.platform = RuntimePlatform.Android;
AndroidJavaObject.Channel = args[0];

SDKManager sdk = new GameObject("SDK").AddComponent<SDKManager>();
sdk.UpdateToQuit = true;
sdk.isDebugLog = true;
Manager manager = new GameObject("Manager").AddComponent<Manager>();

GameObject panel = new GameObject("Panel", typeof(RectTransform));
panel.SetActive(false);
panel.AddComponent<Image>();
panel.AddComponent<SimpleFade>().isLoop = true;
SimpleMove move = panel.AddComponent<SimpleMove>();
move.finalPosition = new Vector3(0, 100, 0);
move.time = 1;
panel.AddComponent<SimpleRotate>().RotAxis = new Vector3(0, 0, 1);
panel.SetActive(true);

Player.Run(float.Parse(args[1]));
for (int i = 2; i < args.Length; i++)
{
    if (args[i] == "Escape")
    {
        Player.Press(KeyCode.Escape);
    }
    else
    {
        string[] message = args[i].Split('=', 2);
        GameObject.Find("SDKManager").SendMessage(message[0], message[1]);
    }
}
Console.WriteLine($"alpha {panel.GetComponent<Image>().color.a:F2}, position {panel.transform.position}, rotation {panel.transform.rotation}, level {manager.currentLevel}");
