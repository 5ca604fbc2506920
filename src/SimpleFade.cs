/*
 * Fades this object's RectTransform from alphaSizeFrom to alphaSizeTo over time seconds, with the
 * chosen ease, each time the component is enabled.
 */
using UnityEngine;

public class SimpleFade : MonoBehaviour
{
    [HideInInspector]
    public RectTransform Panel;
    public float alphaSizeFrom;
    public float alphaSizeTo = 1;
    public float time = 2;
    public LeanTweenType easeType;
    public bool isLoop;
    // Use this for initialization
    void OnEnable()
    {

        Panel = gameObject.GetComponent<RectTransform>();
        // With isLoop the fade ping-pongs back and forth repeatedly; otherwise it plays once.
        if (isLoop)
            LeanTween.alpha(Panel, alphaSizeTo, time).setFrom(alphaSizeFrom).setDelay(0).setEase(easeType).setLoopPingPong();
        else

            LeanTween.alpha(Panel, alphaSizeTo, time).setFrom(alphaSizeFrom).setDelay(0).setEase(easeType);
    }
}
