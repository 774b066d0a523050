/*
 * Scrolls a set of UI images sideways with DOTween. Start gives each image a half-width tween, and
 * each finished tween calls Repeat, which either chains another step or, once the image is a full
 * width past the origin, snaps it to a resting spot and ends its chain. The shared isPreFirst flag
 * picks both the first image index and the step length. The non-scroll path moves image 1 and sets
 * isMoveOver when that tween ends.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace ZALBENO
{
    public class ImgScroll : MonoBehaviour
    {
        public enum Direction
        {
            Left,
            Right,
        }

        public List<GameObject> subImgs;

        public float moveCost = 5;

        public Direction dict = Direction.Left;

        /// <summary>
        /// Set only by RepeatEnd, after the non-scroll tween of image 1 completes.
        /// </summary>
        public bool isMoveOver { get; private set; }

        // 是否是最开始的位置
        public bool isPreFirst = true;

        // When the shared step distance last changed; images that finish a step together share it.
        private float _StepTime = -1;

        /// <summary>
        /// Shifts the image's local x by half its width in the scroll direction, tripled when
        /// scrolling with isPreFirst false; e.g. width 200, Left, isPreFirst false gives x minus
        /// 300. Fewer than two images or a null object yield the zero vector.
        /// </summary>
        private Vector3 ManageImg(GameObject go, bool isScroll = true)
        {
            // 图片数量不足两张的情况下，直接返回零向量
            if (subImgs.Count < 2 || go == null)
                return Vector3.zero;

            float halfWidth = go.GetComponent<RectTransform>().rect.width * 0.5f;
            Vector3 gpos = go.transform.localPosition;

            float tv = dict == Direction.Left ? -halfWidth : halfWidth;
            tv *= isScroll ? (isPreFirst == true ? 1 : 3) : 1;

            gpos.x += tv;
            return gpos;
        }

        /// <summary>
        /// Half a width in the scroll direction, then one unit back against it: Left with width 200
        /// gives x - 100 + 1.
        /// </summary>
        private Vector3 GetAdjustPos(GameObject go)
        {
            Vector3 rtn = ManageImg(go , false);

            // 由于现在只有图片的循环滚动，只需要关系宽度就行，做一个偏移，这样保证图片能一直接上去
            float xOffSet = dict == Direction.Left ? 1 : -1;
            rtn.x += xOffSet;
            return rtn;

        }

        private void PlayAnim(bool isScroll = true)
        {
            //宽度的一半
            float halfWidth = 0;
            // With isPreFirst false, image 0 is left out of the first step.
            int startIdx = isPreFirst ? 0 : 1;

            if ( isScroll )
            {
                for (int i = startIdx; i < subImgs.Count; ++i)
                {
                    GameObject obj = subImgs[i];

                    halfWidth = obj.GetComponent<RectTransform>().rect.width * 0.5f;
                    Vector3 gpos = obj.transform.localPosition;

                    gpos.x += dict == Direction.Left ? -halfWidth : halfWidth;
                    obj.transform.DOLocalMove(gpos, moveCost).OnComplete(() => Repeat(obj));
                }
            }
            else
            {
                    // Indexes 0 and 1 directly, so this path needs at least two images.
                    GameObject obj = subImgs[1];
                    Vector3 gpos = ManageImg(subImgs[1],false);

                    obj.transform.DOLocalMove(gpos, moveCost).OnComplete(() => RepeatEnd(obj));

                    GameObject obj0 = subImgs[0];
                    Vector3 gpos0 = GetAdjustPos(subImgs[0]);

                    // Zero duration places image 0 at its adjusted position at once.
                    obj0.transform.DOLocalMove(gpos0, 0);


            }

        }


        private void Repeat(GameObject go)
        {
            if (dict == Direction.Left)
            {
                // An image at least one full width left of the origin stops stepping; only this
                // Left branch also calls SetNativeSize.
                if (go.transform.localPosition.x <= -go.GetComponent<RectTransform>().rect.width)
                {
                    // 微调
                    go.transform.localPosition = GetAdjustPos(go);
                    go.GetComponent<Graphic>().SetNativeSize();
                    return;
                }
            }
            else
            {
                if ( go.transform.localPosition.x >= go.GetComponent<RectTransform>().rect.width )
                {
                    go.transform.localPosition = GetAdjustPos(go);
                    return;
                }
            }


            // Toggled once for each further step, however many images finish it in the same frame,
            // so every image's next step alternates between one and three half widths.
            if (_StepTime != Time.time)
            {
                _StepTime = Time.time;
                isPreFirst = !isPreFirst;
            }


            Vector3 gpos = ManageImg(go);
            go.transform.DOLocalMove(gpos, moveCost).OnComplete(() => Repeat(go));
        }

        private void RepeatEnd(object v)
        {
            isMoveOver = true;
        }

        private void Start()
        {
            PlayAnim();
        }
    }
}
