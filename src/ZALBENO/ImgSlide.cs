/*
 * Slides two transforms, Pre and Next, along the dict axis over moveCost seconds whenever
 * isPreFirst is flipped. SetTransform places the second one _MoveLength away from the first and
 * stores both positions. Update moves both by -dictVec times _MoveLength, and at the end snaps
 * them into each other's stored place, ready for the next flip.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using SLua;

namespace ZALBENO
{
    [CustomLuaClass]
    public class ImgSlide : MonoBehaviour
    {

        [SerializeField] Transform _Pre;
        [SerializeField] Transform _Next;
        [SerializeField, HideInInspector] bool _IsPreFirst;
        [SerializeField] float _MoveLength;
        /// <summary>
        /// Zero means idle; otherwise it holds the Time.time at which the move started.
        /// </summary>
        float _MoveBegin;

        [SerializeField] Direction _Dict;

        [DoNotToLua]
        public Transform pre { get { return _Pre; } set { _Pre = value; } }
        [DoNotToLua]
        public Transform Next { get { return _Next; } set { _Next = value; } }
        public bool isMoveOver { get { return _MoveBegin == 0; } }
        public bool isPreFirst
        {
            get { return _IsPreFirst; }
            set
            {
                if(_IsPreFirst != value)
                {
                    _IsPreFirst = value;
                    _MoveBegin = Time.time;
                }
            }
        }
        public Direction dict
        {
            get { return _Dict; }
            set
            {
                _Dict = value;
                SetTransform();
            }
        }
        protected Vector3 dictVec
        {
            get
            {
                // Left maps to +x and Right to -x; a value outside the four named ones falls back
                // to up.
                if (_Dict == Direction.up)
                    return new Vector3(0, 1, 0);
                else if (_Dict == Direction.down)
                    return new Vector3(0, -1, 0);
                else if (_Dict == Direction.Left)
                    return new Vector3(1, 0, 0);
                else if (_Dict == Direction.Right)
                    return new Vector3(-1, 0, 0);
                else
                    return new Vector3(0, 1, 0);
            }
        }
        [SerializeField, HideInInspector] float _MoveCost = 1;
        public float moveCost
        {
            get { return _MoveCost; }
            set
            {
                if(_MoveCost != value)
                {
                    // Floored at 0.001 because Update divides by it.
                    _MoveCost = Math.Max(0.001f, value);
                }
            }
        }
        Vector3 preVec3;
        Vector3 nextVec3;

        void Start()
        {
            SetTransform();
        }
        void SetTransform()
        {
            var firstTrans = _IsPreFirst ? _Pre : _Next;
            var secondTrans = _IsPreFirst ? _Next : _Pre;
            // Adds the offset to where the second transform already is, then records both
            // positions.
            secondTrans.localPosition += dictVec * _MoveLength;
            preVec3 = firstTrans.localPosition;
            nextVec3 = secondTrans.localPosition;
        }
        void Update()
        {
            if (_MoveBegin > 0)
            {
                var passT = Time.time - _MoveBegin;
                passT = Mathf.Min(passT, _MoveCost);
                var pro = passT / _MoveCost;

                float zeroPos = 0;
                float lenPos = _MoveLength;

                var firstTrans = _IsPreFirst ? _Pre : _Next;
                var secondTrans = _IsPreFirst ? _Next : _Pre;
                if(secondTrans && firstTrans)
                {
                    // Example: with dict up, _MoveLength 100 and both at 0, isPreFirst true puts
                    // Next at y 100. Flipping to false makes Pre second: it slides from 0 to -100
                    // while Next slides from 100 to 0. At the end, Next is snapped to 0 and Pre to
                    // 100.
                    secondTrans.localPosition = preVec3 - dictVec * (zeroPos + ((lenPos - zeroPos) * pro));
                    firstTrans.localPosition = nextVec3 - dictVec * (zeroPos + ((lenPos - zeroPos) * pro));
                }

                if (passT >= _MoveCost)
                {
                    _MoveBegin = 0;
                    secondTrans.localPosition = nextVec3;
                    firstTrans.localPosition = preVec3;
                }
            }
        }

        public enum Direction
        {
            up, down, Left, Right,
        }

    }
}
