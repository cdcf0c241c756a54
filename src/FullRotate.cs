/*
 * Starts one endless DOTween animation on this transform in Start, picked by currentEffect. It is
 * a full Z spin each second, a yo-yo scale to 1.1, or a short position shake that repeats. The
 * other effect values start nothing.
 */
using UnityEngine;
using DG.Tweening;

public class FullRotate : MonoBehaviour
{


    public SelectEffect currentEffect;

    public enum SelectEffect
    {
        rotateInLoop,
        scalePingPong,
        shakePositionInLoop,
        shakeScaleInLoop,
        shakeRotationInLoop,
        moveRightInLoop,
        moveLeftInLoop,
        jumpInLoop,
    }

    public enum easeType
    {
        Linear,
        InElastic,
        Flash,
        InBack,
        InBounce,
        InCirc,
        InOutBack,
        InExpo,
        InOutBounce,
        InOutCirc,
        InOutCubic,
        InOutElastic,
        InOutExpo,
        InFlash,

    }


    public string easetype;
    public float rotTime;
    // Use this for initialization
    void Start()
    {


        if (currentEffect == SelectEffect.rotateInLoop)
        {

            // WorldAxisAdd adds 360° to the current angle, so each one-second loop ends at the
            // starting pose and the next begins without a jump.
            transform.DORotate(new Vector3(0, 0, 360), 1, RotateMode.WorldAxisAdd).SetLoops(-1)
                .SetEase(Ease.InFlash);
        }


        if (currentEffect == SelectEffect.scalePingPong)
        {

            // Loops forever, scaling up to 1.1 and back down in turn.
            transform.DOScale(new Vector2(1.1f, 1.1f), 0.5f).SetLoops(-1, LoopType.Yoyo)
                .SetEase(Ease.InElastic);
        }


        if (currentEffect == SelectEffect.shakePositionInLoop)
        {

            // The shake runs 0.3 s with strength 1, vibrato 1, randomness 90 and no snapping, then
            // restarts forever.
            transform.DOShakePosition(0.3f, 1f, 1, 90, false).SetLoops(-1).SetEase(Ease.Linear);
        }

    }
}
