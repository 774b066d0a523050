/*
 * Plays a video through a MediaPlayer on the same GameObject and shows it by copying the player's
 * current texture to a RawImage every frame. Both components are found or added lazily on first
 * use. The file named by video is opened as an absolute path or URL, either at Start when autoLoad
 * is set or by Play. When a non-looping video finishes, the C# handler runs, then the Lua handler,
 * then Close if autoClose is set. Clear closes the video and drops every handler, so the component
 * can be reused.
 */
using System;
using RenderHeads.Media.AVProVideo;
using SLua;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// Plays a video file through a MediaPlayer and shows its frames on a RawImage.
    /// </summary>
    public class YMovie : MonoBehaviour, IClearable
    {
        [SerializeField] string _Video;
        [SerializeField] bool _AutoLoad = true;
        [SerializeField] bool _AutoPlay;
        [SerializeField] bool _AutoClose;
        [SerializeField] bool _KeepAspectRatio = true;
        [SerializeField] bool _Loop;
        [SerializeField] float _Volume = 1;
        [SerializeField] bool _Mute;
        [SerializeField] bool _DebugInEditor;
        /// <summary>
        /// Created on first access through the player property, which also copies the serialized
        /// settings into it.
        /// </summary>
        MediaPlayer _Player;
        /// <summary>
        /// The path last passed to OpenVideoFromFile; Play compares it with _Video to decide
        /// whether to reopen.
        /// </summary>
        string _OpenedVideo;
        RawImage _RawImage;
        /// <summary>
        /// Lua play-over callback state, set together by SetMoviePlayOverHandler and passed back
        /// unchanged when playback finishes.
        /// </summary>
        LuaTable _LuaTable;
        Action<LuaTable, YMovie, LuaTable> _LuaPlayOver;
        LuaTable _LuaArgs;

        public Action<YMovie> playOverHandler;

        public string video { get { return _Video; } set { _Video = value; } }
        public bool autoLoad { get { return _AutoLoad; } set { _AutoLoad = value; } }
        public bool autoPlay { get { return _AutoPlay; } set { _AutoPlay = value; } }
        public bool autoClose { get { return _AutoClose; } set { _AutoClose = value; } }
        public bool keepAspectRatio { get { return _KeepAspectRatio; } set { _KeepAspectRatio = value; } }
        public bool debugInEditor { get { return _DebugInEditor; } set { _DebugInEditor = value; } }

        public bool loop
        {
            get { return _Loop; }
            set
            {
                _Loop = value;
                // Setting this goes through player, so it creates the MediaPlayer if none exists
                // yet; both the player's field and its live control are updated.
                player.m_Loop = value;
                player.Control.SetLooping(value);
            }
        }

        public float volume
        {
            get { return _Volume; }
            set
            {
                _Volume = value;
                player.m_Volume = value;
                player.Control.SetVolume(value);
            }
        }

        public bool mute
        {
            get { return _Mute; }
            set
            {
                _Mute = value;
                player.m_Muted = value;
                player.Control.MuteAudio(value);
            }
        }

        /// <summary>
        /// These getters also go through player, so reading them can add a MediaPlayer.
        /// </summary>
        public bool playing { get { return player.Control.IsPlaying(); } }
        public Texture currentTexture { get { return player.TextureProducer.GetTexture(); } }
        public int videoWidth { get { return player.Info.GetVideoWidth(); } }
        public int videoHeight { get { return player.Info.GetVideoHeight(); } }

        MediaPlayer player
        {
            get
            {
                if (_Player == null)
                {
                    // This block runs only while _Player is null, so the event listener is
                    // subscribed once per player instance.
                    _Player = GetComponent<MediaPlayer>() ?? gameObject.AddComponent<MediaPlayer>();
                    _Player.m_Loop = _Loop;
                    _Player.m_Volume = _Volume;
                    _Player.m_Muted = _Mute;
                    _Player.Events.AddListener(OnMediaEvent);
                }
                return _Player;
            }
        }

        RawImage rawImage
        {
            get
            {
                if (_RawImage == null)
                    _RawImage = GetComponent<RawImage>() ?? gameObject.AddComponent<RawImage>();
                return _RawImage;
            }
        }

        void Start()
        {
            // Skips opening when the player can already play. autoPlay is passed as the open
            // call's start flag.
            if (_AutoLoad && !string.IsNullOrEmpty(_Video) && !player.Control.CanPlay())
                player.OpenVideoFromFile(FileLocation.AbsolutePathOrURL, _OpenedVideo = _Video, _AutoPlay);
        }

        void Update()
        {
            rawImage.texture = currentTexture;
        }

        void OnMediaEvent(MediaPlayer mp, MediaPlayerEvent.EventType eventType, ErrorCode error)
        {
            // Only FinishedPlaying counts as play-over, and only when not looping, so a looping
            // video never calls the handlers.
            if (eventType != MediaPlayerEvent.EventType.FinishedPlaying || _Loop)
                return;
            if (playOverHandler != null)
                playOverHandler(this);
            if (_LuaPlayOver != null)
                _LuaPlayOver(_LuaTable, this, _LuaArgs);
            // Close runs after both handlers, so they can still read the player's state.
            if (_AutoClose)
                Close();
        }

        /// <summary>
        /// Starts the video, opening it first when it is not open or video names another file;
        /// rewind starts it from the beginning.
        /// </summary>
        public void Play(bool rewind)
        {
            // Reopens when the player cannot play or _Video differs from the last opened path. The
            // open does not start playback itself, and if it fails Play returns without playing.
            if ((!player.Control.CanPlay() || _OpenedVideo != _Video) && !player.OpenVideoFromFile(FileLocation.AbsolutePathOrURL, _OpenedVideo = _Video, false))
                return;
            if (rewind)
                player.Rewind(false);
            player.Play();
        }

        public void Stop(bool rewind)
        {
            // Pausing keeps the video open, so a later Play resumes without reopening.
            player.Pause();
            if (rewind)
                player.Rewind(true);
        }

        public void Close()
        {
            player.CloseVideo();
            rawImage.texture = null;
        }

        /// <summary>
        /// Sizes the rect to the video; with keepAspectRatio, the largest size of the video's
        /// aspect that fits the current size.
        /// </summary>
        public void SetNativeSize()
        {
            int w = videoWidth, h = videoHeight;
            var rt = transform as RectTransform;
            // Does nothing while the video size is still unknown (zero) or when the transform is
            // not a RectTransform.
            if (w <= 0 || h <= 0 || rt == null)
                return;
            if (_KeepAspectRatio)
            {
                // The smaller ratio makes both sides fit, e.g. a 400x400 rect and a 1920x1080
                // video give scale min(0.208, 0.370) = 0.208 and a size of 400x225.
                float scale = Mathf.Min(rt.sizeDelta.x / w, rt.sizeDelta.y / h);
                rt.sizeDelta = new Vector2(w * scale, h * scale);
            }
            else
                rt.sizeDelta = new Vector2(w, h);
        }

        /// <summary>
        /// The editor's preview: advances the player by one frame.
        /// </summary>
        public void UpdateInEditor()
        {
            // Steps the player's inner update by hand, then copies the texture the same way Update
            // does.
            player.Player.Update();
            Update();
        }

        public void SetMoviePlayOverHandler(LuaTable table, Action<LuaTable, YMovie, LuaTable> handler, LuaTable args = null)
        {
            _LuaTable = table;
            _LuaPlayOver = handler;
            _LuaArgs = args;
        }

        public void ClearLuaHandler()
        {
            _LuaTable = null;
            _LuaPlayOver = null;
            _LuaArgs = null;
        }

        /// <summary>
        /// Closes the video before dropping both the Lua and the C# play-over handlers.
        /// </summary>
        public void Clear()
        {
            Close();
            ClearLuaHandler();
            playOverHandler = null;
        }
    }
}
