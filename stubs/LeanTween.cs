// Stand-in for the LeanTween plugin used with Unity (the engine is not rebuilt here): a tween sets its end value at once.
using System;
using UnityEngine;

public enum LeanTweenType
{
    notUsed,
    linear,
    easeOutQuad,
    easeInQuad,
    easeInOutQuad,
    easeInSine,
    easeOutSine,
    easeInOutSine,
    easeOutBack,
}

public class LTDescr
{
    public LTDescr setEase(LeanTweenType easeType)
    {
        return this;
    }

    public LTDescr setDelay(float delay)
    {
        return this;
    }

    // The tween has already ended, so the callback runs at once.
    public LTDescr setOnComplete(Action onComplete)
    {
        onComplete();
        return this;
    }
}

public static class LeanTween
{
    public static LTDescr scaleX(GameObject gameObject, float to, float time)
    {
        Vector3 scale = gameObject.transform.localScale;
        scale.x = to;
        gameObject.transform.localScale = scale;
        return new LTDescr();
    }

    public static LTDescr scaleY(GameObject gameObject, float to, float time)
    {
        Vector3 scale = gameObject.transform.localScale;
        scale.y = to;
        gameObject.transform.localScale = scale;
        return new LTDescr();
    }

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time)
    {
        gameObject.transform.localScale = to;
        return new LTDescr();
    }
}
