// Stand-in for AVPro Video's MediaPlayer: no decoding. A file opens when it is on disk; its
// width, height and duration are the ones the host gives with AddVideo; it plays, pauses,
// rewinds, loops and finishes through the engine's frame step and gives a blank texture.
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;

namespace RenderHeads.Media.AVProVideo
{
    public enum FileLocation
    {
        /// <summary>
        /// Only one location exists here; AVPro Video's enum also offers locations relative to
        /// folders such as streaming assets.
        /// </summary>
        AbsolutePathOrURL,
    }

    public interface IMediaControl
    {
        bool CanPlay();
        bool IsPlaying();
        void SetLooping(bool looping);
        void SetVolume(float volume);
        void MuteAudio(bool mute);
    }

    public interface IMediaInfo
    {
        int GetVideoWidth();
        int GetVideoHeight();
    }

    public class MediaPlayerEvent : UnityEvent<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>
    {
        public enum EventType
        {
            ReadyToPlay,
            Started,
            FinishedPlaying,
            Closing,
            Error,
        }
    }

    class BaseMediaPlayer : IMediaPlayer, IMediaControl, IMediaInfo, IMediaProducer
    {
        public MediaPlayer owner;
        public bool open;
        public bool playing;
        public bool finished;
        public bool looping;
        public float volume = 1;
        public bool muted;
        public float time;
        public float duration;
        public int width;
        public int height;
        public Texture2D texture;

        public bool CanPlay() { return open; }
        public bool IsPlaying() { return playing; }
        public void SetLooping(bool value) { looping = value; }
        public void SetVolume(float value) { volume = value; }
        public void MuteAudio(bool value) { muted = value; }
        public int GetVideoWidth() { return width; }
        public int GetVideoHeight() { return height; }
        public Texture GetTexture() { return texture; }
        /// <summary>
        /// Here the count assumes a fixed 30 frames a second, whereas AVPro counts the frames it
        /// has actually produced.
        /// </summary>
        public int GetTextureFrameCount() { return Mathf.FloorToInt(time * 30); }
        public bool RequiresVerticalFlip() { return false; }
        public void Render() { }

        public void Update()
        {
            if (!playing) return;
            time += Time.deltaTime;
            if (time < duration - 0.0001f) return;
            if (looping) { time -= duration; return; }
            time = duration;
            playing = false;
            finished = true;
            owner.Events.Invoke(owner, MediaPlayerEvent.EventType.FinishedPlaying, ErrorCode.None);
        }
    }

    public class MediaPlayer : MonoBehaviour
    {
        static readonly Dictionary<string, Vector3> s_Videos = new Dictionary<string, Vector3>();

        BaseMediaPlayer m_Player;
        MediaPlayerEvent m_Events = new MediaPlayerEvent();
        public bool m_Loop;
        public float m_Volume = 1;
        public bool m_Muted;

        /// <summary>The host tells what the video at path is like, as a decoder would find it.</summary>
        public static void AddVideo(string path, int width, int height, float seconds)
        {
            s_Videos[Path.GetFullPath(path)] = new Vector3(width, height, seconds);
        }

        BaseMediaPlayer player { get { return m_Player ?? (m_Player = new BaseMediaPlayer { owner = this }); } }

        public IMediaPlayer Player { get { return player; } }
        public IMediaControl Control { get { return player; } }
        public IMediaInfo Info { get { return player; } }
        public IMediaProducer TextureProducer { get { return player; } }
        public MediaPlayerEvent Events { get { return m_Events; } }

        public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay)
        {
            CloseVideo();
            var p = player;
            Vector3 info;
            // Here the location is ignored and the path must be a file on disk; AVPro resolves the
            // path against the location and also opens URLs.
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                m_Events.Invoke(this, MediaPlayerEvent.EventType.Error, ErrorCode.LoadFailed);
                return false;
            }
            s_Videos.TryGetValue(Path.GetFullPath(path), out info);
            p.open = true;
            p.width = (int)info.x;
            p.height = (int)info.y;
            p.duration = info.z;
            p.texture = new Texture2D(p.width, p.height);
            p.looping = m_Loop;
            p.volume = m_Volume;
            p.muted = m_Muted;
            m_Events.Invoke(this, MediaPlayerEvent.EventType.ReadyToPlay, ErrorCode.None);
            if (autoPlay) Play();
            return true;
        }

        public void CloseVideo()
        {
            var p = player;
            if (!p.open) return;
            m_Events.Invoke(this, MediaPlayerEvent.EventType.Closing, ErrorCode.None);
            p.open = p.playing = p.finished = false;
            p.time = 0;
            p.width = p.height = 0;
            p.texture = null;
        }

        public void Play()
        {
            var p = player;
            if (!p.open) return;
            if (p.finished) { p.finished = false; p.time = 0; }
            p.playing = true;
            m_Events.Invoke(this, MediaPlayerEvent.EventType.Started, ErrorCode.None);
        }

        public void Pause()
        {
            player.playing = false;
        }

        public void Rewind(bool pause)
        {
            player.time = 0;
            player.finished = false;
            if (pause) Pause();
        }

        void Update()
        {
            player.Update();
        }
    }
}
