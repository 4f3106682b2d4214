/*
 * A component that only stores an ease type setting.
 */
using UnityEngine;
using Holoville.HOTween.Core.Easing;

public class HoTweenObject : MonoBehaviour {
    public EaseType type;
}
