// Small working replacement for LeanTween's LTDescr: one tween, set up by chained calls. Once its delay
// has passed it takes its start values, then applies its eased progress each frame.
using System;
using UnityEngine;

public class LTDescr
{
    internal float? from;
    private readonly float start = Time.time;
    private readonly float time;
    private readonly Action<LTDescr> begin;
    private readonly Action<LTDescr, float> apply;
    private float delay;
    private LeanTweenType ease;
    private LeanTweenType loop;
    private bool begun;

    internal LTDescr(float time, Action<LTDescr> begin, Action<LTDescr, float> apply)
    {
        this.time = time;
        this.begin = begin;
        this.apply = apply;
    }

    public LTDescr setFrom(float from)
    {
        this.from = from;
        return this;
    }

    public LTDescr setDelay(float delay)
    {
        this.delay = delay;
        return this;
    }

    public LTDescr setEase(LeanTweenType ease)
    {
        this.ease = ease;
        return this;
    }

    /// <summary>
    /// Goes there and back for ever.
    /// </summary>
    public LTDescr setLoopPingPong()
    {
        return setLoopType(LeanTweenType.pingPong);
    }

    /// <summary>
    /// clamp starts over for ever, pingPong goes there and back for ever, any other type plays once.
    /// </summary>
    public LTDescr setLoopType(LeanTweenType loop)
    {
        this.loop = loop;
        return this;
    }

    /// <summary>
    /// Applies the progress at this frame's game time; false once the tween has ended.
    /// </summary>
    internal bool Advance()
    {
        float elapsed = Time.time - start - delay;
        if (elapsed < 0)
        {
            return true;
        }
        if (!begun)
        {
            begun = true;
            begin(this);
        }
        float ratio = time > 0 ? elapsed / time : 1;
        if (loop == LeanTweenType.clamp)
        {
            ratio %= 1;
        }
        else if (loop == LeanTweenType.pingPong)
        {
            ratio = 1 - Math.Abs(ratio % 2 - 1);
        }
        apply(this, Ease(Math.Min(ratio, 1)));
        return ratio < 1 || loop == LeanTweenType.clamp || loop == LeanTweenType.pingPong;
    }

    private float Ease(float ratio)
    {
        if (ease != LeanTweenType.easeOutElastic || ratio == 0 || ratio == 1)
        {
            return ratio;
        }
        return MathF.Pow(2, -10 * ratio) * MathF.Sin((ratio * 10 - 0.75f) * 2 * MathF.PI / 3) + 1;
    }
}
