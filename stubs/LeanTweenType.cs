// Stand-in for LeanTween's LeanTweenType: the eases and loop types the scripts use.
public enum LeanTweenType
{
    linear,
    easeOutElastic,
    clamp,
    pingPong,
    once,
}
