// Small working replacement for LeanTween: tweens of a UI element's alpha, position and rotation,
// advanced with game time by one hidden object once a frame.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LeanTween : MonoBehaviour
{
    private const string Driver = "~LeanTween";
    private readonly List<LTDescr> tweens = new List<LTDescr>();

    public static LTDescr alpha(RectTransform rectTransform, float to, float time)
    {
        Image image = rectTransform.gameObject.GetComponent<Image>();
        return Add(new LTDescr(time, tween => tween.from ??= image.color.a, (tween, ratio) => image.color.a = tween.from.Value + (to - tween.from.Value) * ratio));
    }

    public static LTDescr move(RectTransform rectTransform, Vector3 to, float time)
    {
        Vector3 from = default;
        return Add(new LTDescr(time, tween => from = rectTransform.position, (tween, ratio) => rectTransform.position = Vector3.Lerp(from, to, ratio)));
    }

    public static LTDescr rotateAround(GameObject gameObject, Vector3 axis, float add, float time)
    {
        Quaternion from = default;
        return Add(new LTDescr(time, tween => from = gameObject.transform.rotation, (tween, ratio) => gameObject.transform.rotation = Quaternion.AngleAxis(add * ratio, axis) * from));
    }

    private static LTDescr Add(LTDescr tween)
    {
        GameObject driver = GameObject.Find(Driver);
        (driver != null ? driver.GetComponent<LeanTween>() : new GameObject(Driver).AddComponent<LeanTween>()).tweens.Add(tween);
        return tween;
    }

    /// <summary>
    /// Only the hidden object holds tweens, so a script deriving from LeanTween advances none.
    /// </summary>
    private void Update()
    {
        tweens.RemoveAll(tween => !tween.Advance());
    }
}
