/*
 * Plays a card flip by scaling one axis of its own transform. In the first half of turnCost it
 * shrinks from 1 to 0, at the midpoint it shows the face that isFaceUp now names, and in the
 * second half it grows back to 1. Setting isFaceUp starts the turn; FlipImmediate skips it.
 */
using SLua;
using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Turns a card with two faces: it narrows to nothing along the dict axis, changes faces at
    /// the middle, and widens back, over turnCost seconds.
    /// </summary>
    public class Flip2D : MonoBehaviour
    {
        public enum Direction
        {
            Horizontal,
            Vertical,
        }

        [SerializeField] Transform _Front;
        [SerializeField] Transform _Back;
        [SerializeField] Direction _Dict;
        [SerializeField] float _TurnCost = 0.5f;
        [SerializeField] bool _IsFaceUp = true;
        /// <summary>
        /// Negative means no turn is running.
        /// </summary>
        float _TurnBegin = -1;
        bool _Changed;

        [DoNotToLua]
        public Transform front { get { return _Front; } set { _Front = value; } }
        [DoNotToLua]
        public Transform back { get { return _Back; } set { _Back = value; } }
        public bool isTurnOver { get { return _TurnBegin < 0; } }

        public bool isFaceUp
        {
            get { return _IsFaceUp; }
            set
            {
                if (_IsFaceUp == value)
                    return;
                _IsFaceUp = value;
                // Setting it again mid-turn restarts the timer, so the next frame scales back to
                // about 1.
                _TurnBegin = Time.time;
                _Changed = false;
            }
        }

        public Direction dict { get { return _Dict; } set { _Dict = value; } }
        /// <summary>
        /// Kept above zero because Update divides by it.
        /// </summary>
        public float turnCost { get { return _TurnCost; } set { _TurnCost = Mathf.Max(0.001f, value); } }

        public void FlipImmediate(bool faceUp)
        {
            _IsFaceUp = faceUp;
            _TurnBegin = -1;
            ShowFace();
            SetWidth(1);
        }

        void Start()
        {
            if (_TurnBegin < 0)
                ShowFace();
        }

        void ShowFace()
        {
            if (_Front != null)
                _Front.gameObject.SetActive(_IsFaceUp);
            if (_Back != null)
                _Back.gameObject.SetActive(!_IsFaceUp);
        }

        void SetWidth(float width)
        {
            var scale = transform.localScale;
            if (_Dict == Direction.Horizontal)
                scale.x = width;
            else
                scale.y = width;
            // Only the chosen axis is written, and it is set to the width itself, so a finished
            // turn leaves it at exactly 1.
            transform.localScale = scale;
        }

        void Update()
        {
            if (_TurnBegin < 0)
                return;
            // With turnCost 0.5, at 0.125 s pro is 0.25 and the width is 0.5; at 0.375 s pro is
            // 0.75, the new face shows and the width is again 0.5.
            float pro = Mathf.Clamp01((Time.time - _TurnBegin) / _TurnCost);
            if (pro < 0.5f)
            {
                SetWidth(1 - pro * 2);
                return;
            }
            if (!_Changed)
            {
                _Changed = true;
                ShowFace();
            }
            SetWidth(pro * 2 - 1);
            if (pro >= 1)
                _TurnBegin = -1;
        }
    }
}
