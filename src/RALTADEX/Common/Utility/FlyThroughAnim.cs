/*
 * Loops a staggered fly-through over the direct UI children using a DOTween Sequence. Awake caches
 * each child's RectTransform and resting anchored position. Each enable moves the children
 * posOffset to the right and builds a new sequence: each child slides to its resting spot, holds,
 * then slides posOffset to the left. Disable kills the sequence.
 */
using DG.Tweening;
using UnityEngine;

namespace RALTADEX.Common.Utility
{
    public class FlyThroughAnim : MonoBehaviour
    {
        [SerializeField] private float posOffset = 1000;

        [SerializeField] private float enterDelay = 0.2f;
        [SerializeField] private float enterDuration = 0.5f;
        [SerializeField] private float enterStay = 1;

        [SerializeField] private Ease enterType;
        [SerializeField] private Ease leaveType;

        private RectTransform[] childTrans;
        
        private Vector2[] initPos;
        private Sequence animSeq;
        
        private void Awake()
        {
            childTrans = new RectTransform[transform.childCount];
            initPos = new Vector2[transform.childCount];
            for (int i = 0; i < transform.childCount; i++)
            {
                childTrans[i] = transform.GetChild(i).GetComponent<RectTransform>();
                initPos[i] = childTrans[i].anchoredPosition;
            }
        }

        void OnEnable() => DoAnim();
        void OnDisable()
        {
            if (animSeq != null)
            {
                // Killing and clearing the sequence lets the next OnEnable build a fresh one
                // instead of leaving the old one running.
                animSeq.Kill();
                animSeq = null;
            }
        }

        private void DoAnim()
        {
            ResetPosition();
            animSeq = DOTween.Sequence();
            // Child 0 enters at time 0 and leaves at enterDuration + enterStay; with 0.5 and 1 it
            // leaves at 1.5s. This indexing needs at least one child.
            animSeq.Append(childTrans[0].DOAnchorPos(initPos[0], enterDuration).SetEase(enterType))
                   .Insert(enterDuration + enterStay,
                    childTrans[0].DOAnchorPos(initPos[0] - Vector2.right * posOffset, enterDuration).SetEase(leaveType));

            for (int i=1; i< childTrans.Length; i++)
            {
                // Child i starts i * enterDelay later; for i = 2 and enterDelay 0.2 it enters at
                // 0.4s, leaves at 0.4 + 1 + 0.5 = 1.9s and is gone by 2.4s.
                animSeq.Insert(i * enterDelay, childTrans[i].DOAnchorPos(initPos[i], enterDuration).SetEase(enterType))
                        .Insert(i * enterDelay + enterStay + enterDuration,
                        childTrans[i].DOAnchorPos(initPos[i] - Vector2.right * posOffset, enterDuration).SetEase(leaveType));
            }

            // A loop count of -1 repeats the sequence until OnDisable kills it.
            animSeq.SetLoops(-1);
        }

        private void ResetPosition()
        {
            for (int i = 0; i < childTrans.Length; i++)
            {
                // Starting off to the right means every child flies in from the right.
                childTrans[i].anchoredPosition = initPos[i] + Vector2.right * posOffset;
            }
        }

        /// <summary>
        /// Unity calls Reset when the component is added or reset in the editor; enterDelay becomes
        /// 0.1 here, not the field's 0.2.
        /// </summary>
        void Reset()
        {
            posOffset = 1000;
            enterDelay = 0.1f;
            enterDuration = 0.5f;
            enterStay = 1;
            
            enterType = Ease.OutExpo;
            leaveType = Ease.InExpo;
        }
    }
}
