/*
 * Update adds the frame's delta time to _Timer and spends it in a loop. Each step costs frameTime,
 * or loopInterval while waiting between loops, so one slow frame can advance several pictures.
 * After the last picture, the loop either stops because loops are used up, waits out loopInterval,
 * or wraps to picture 0. ShowFrame loads the sprite for the current index, and Replay resets every
 * counter and shows the first picture again.
 */
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// Plays pictures one after another on the Image of its GameObject: frame i is the sprite of
    /// the id imageBaseID + i * frameStep, each shown for frameTime seconds.
    /// </summary>
    public class YFrameTV : MonoBehaviour
    {
        [SerializeField] ResID _ImageBaseID;
        [SerializeField] int _FrameCount = 1;
        [SerializeField] float _FrameTime = 0.1f;
        [SerializeField] int _FrameStep = 1;
        [SerializeField] float _LoopInterval;
        [SerializeField] int _Loops;
        [SerializeField] bool _HideWhenLoopEnd;
        [SerializeField] bool _Playing = true;
        /// <summary>
        /// _Frame is the picture index, _Loop counts finished loops, and _Waiting is true during
        /// the gap between loops.
        /// </summary>
        int _Frame;
        int _Loop;
        float _Timer;
        bool _Waiting;

        public ResID imageBaseID { get { return _ImageBaseID; } set { _ImageBaseID = value; } }
        public int frameCount { get { return _FrameCount; } set { _FrameCount = value; } }
        public float frameTime { get { return _FrameTime; } set { _FrameTime = value; } }
        public int frameStep { get { return _FrameStep; } set { _FrameStep = value; } }
        public float loopInterval { get { return _LoopInterval; } set { _LoopInterval = value; } }

        /// <summary>
        /// After this many loops it stops; 0 or less: it never stops.
        /// </summary>
        public int loops { get { return _Loops; } set { _Loops = value; } }
        public bool hideWhenLoopEnd { get { return _HideWhenLoopEnd; } set { _HideWhenLoopEnd = value; } }
        public bool playing { get { return _Playing; } set { _Playing = value; } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }

        /// <summary>
        /// The Image is looked up on every access. Without one, ShowFrame draws nothing and visible
        /// reads false.
        /// </summary>
        Image image { get { return GetComponent<Image>(); } }

        public bool visible
        {
            get { return image != null && image.enabled; }
            set
            {
                if (image != null)
                    image.enabled = value;
            }
        }

        public void Replay()
        {
            _Frame = 0;
            _Loop = 0;
            _Timer = 0;
            _Waiting = false;
            _Playing = true;
            visible = true;
            ShowFrame();
        }

        void Start()
        {
            // Shows picture 0 on the first frame, before Update starts counting.
            if (_Playing)
                ShowFrame();
        }

        void ShowFrame()
        {
            // With base id 1000, a step of 2 and frame 3, the id is 1006. The sum is cast to uint.
            if (image != null && _FrameCount > 0)
                image.sprite = ResLoader.Load<Sprite>(new ResID((uint)(_ImageBaseID.id + _Frame * _FrameStep)));
        }

        void Update()
        {
            // A frameCount of 0 or less never animates.
            if (!_Playing || _FrameCount <= 0)
                return;
            _Timer += Time.deltaTime;
            while (_Playing)
            {
                float need = _Waiting ? _LoopInterval : _FrameTime;
                // The small tolerance lets accumulated float deltas that fall a hair short of the
                // needed time still advance.
                if (_Timer < need - 0.0001f)
                    break;
                _Timer -= need;
                // Ending a wait falls through to picture 0 below.
                if (_Waiting)
                    _Waiting = false;
                else if (++_Frame < _FrameCount)
                {
                    ShowFrame();
                    continue;
                }
                else if (_Loops > 0 && ++_Loop >= _Loops)
                {
                    // Stops on the last picture, hiding it only when hideWhenLoopEnd is set.
                    _Frame = _FrameCount - 1;
                    _Playing = false;
                    if (_HideWhenLoopEnd)
                        visible = false;
                    break;
                }
                else if (_LoopInterval > 0)
                {
                    _Waiting = true;
                    continue;
                }
                _Frame = 0;
                ShowFrame();
            }
        }
    }
}
