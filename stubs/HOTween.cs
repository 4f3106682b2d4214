// Stand-in for the HOTween tween library: keeps a tween's timing and end value, not its curve.
using Holoville.HOTween.Core.Easing;
using UnityEngine;
namespace Holoville.HOTween.Core.Easing { public enum EaseType { Linear } }
namespace Holoville.HOTween
{
    public class TweenParms
    {
        internal string name;
        internal Vector3 value;
        internal Action onComplete;
        public void Prop(string name, Vector3 value) => (this.name, this.value) = (name, value);
        public void Ease(EaseType type) { }
        public void OnComplete(Action callback) => onComplete = callback;
    }
    public static class HOTween
    {
        public static void To(object target, float duration, TweenParms parms)
        {
            var tweener = new GameObject().AddComponent<Tweener>();
            (tweener.target, tweener.parms) = (target, parms);
            tweener.Invoke("End", duration);
        }
    }
    class Tweener : MonoBehaviour
    {
        internal object target;
        internal TweenParms parms;
        void End()
        {
            // Only a public field is found here, and an unset OnComplete throws; HOTween also
            // tweens properties and skips a missing callback.
            target.GetType().GetField(parms.name).SetValue(target, parms.value);
            Destroy(gameObject);
            parms.onComplete();
        }
    }
}
