/*
 * Turns a mouse press into a delayed OnClicked call: the press sets isClick and clears
 * paraGlobal.EnableParticle, then either plays a scale pulse or waits timeEffect seconds, after
 * which _EndAnimation clears isClick and calls the subclass.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core.Easing;

public abstract class btn_click_effect : HoTweenObject
{

    public float timeEffect = 0.5f;
    public bool effect = true;
    /// <summary>
    /// Stays set from the press until _EndAnimation runs, so presses during the pulse or the delay
    /// are ignored.
    /// </summary>
    bool isClick = false;

    public abstract void OnClicked();

    void OnMouseDown()
    {
        if (!isClick)
        {
            isClick = true;
			paraGlobal.EnableParticle = false;
            if (GM.current != null)
            {
                GM.current.destroyParticles();
            }
            if (effect)
            {
                AnimationOut();
            }
            else
            {
                
                Invoke("_EndAnimation", timeEffect);
            }
        }
    }

    public void AnimationOut()
    {    
        TweenParms tweenParms = new TweenParms();
        // Each half of the pulse takes timeEffect/2, so the default 0.5 gives 0.25 s growing to
        // 1.2 and 0.25 s shrinking back.
        tweenParms.Prop("localScale", new Vector3(1.2f, 1.2f, 1));
        tweenParms.Ease(type);
        tweenParms.OnComplete(_endAnimationOut);
        HOTween.To(transform, timeEffect/2, tweenParms);
    }

    void _endAnimationOut()
    {
        TweenParms tweenParms = new TweenParms();
        tweenParms.Prop("localScale", new Vector3(1, 1, 1));
        tweenParms.Ease(type);

        tweenParms.OnComplete(_EndAnimation);

        HOTween.To(transform, timeEffect / 2, tweenParms);
    }
    void _EndAnimation()
    {
        isClick = false;
        OnClicked();
    }

}
