/*
 * Each time the component is enabled, rotates this GameObject by angle degrees around RotAxis over
 * time seconds, by default with an elastic ease played once.
 */
using UnityEngine;

public class SimpleRotate : MonoBehaviour
{
    [HideInInspector]
    public GameObject Panel;
    public Vector3 RotAxis;
    public float time = 2;
    public float angle = 360;
    public LeanTweenType easeType = LeanTweenType.easeOutElastic;
    public LeanTweenType LoopType = LeanTweenType.once;
    // Use this for initialization
    void OnEnable()
    {

        Panel = gameObject;
        LeanTween.rotateAround(Panel, RotAxis, angle, time).setEase(easeType).setLoopType(LoopType);
    }
}
