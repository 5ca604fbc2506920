/*
 * On Awake, moves this object's RectTransform to finalPosition over time seconds with the chosen
 * ease and loop type.
 */
using UnityEngine;

public class SimpleMove : LeanTween
{
    [HideInInspector]
    public RectTransform Panel;
    public Vector3 finalPosition;
    private Vector3 startPosition;
    public float time;
    public LeanTweenType easeType;
    public LeanTweenType loopType;

    void Awake()
    {
        Panel = gameObject.GetComponent<RectTransform>();
        startPosition = transform.position;

        // The delay reuses time, so the move starts only after waiting one full duration.
        LeanTween.move(Panel, finalPosition, time).setEase(easeType).setDelay(time).setLoopType(loopType);

    }
}
