/*
 * Declares shared contracts and value sets in one place: video playback, game resource and sprite
 * handles, voice-chat settings, 7-Zip coder settings, JSON reflection metadata, web loading
 * states, UI line layout and Lua bindings. None of these types carries behaviour; each is an enum,
 * interface, delegate or plain struct. Some delegates pair with interfaces. AcceptSpriteHandler
 * takes an ISpriteHandle, and that handle's callback property returns an AcceptSpriteHandler;
 * WebTexHandler and IWebTexHandle pair the same way. Explicit enum numbers matter wherever values
 * are stored or compared as integers.
 */
namespace RenderHeads.Media.AVProVideo
{
    public enum Platform
    {
        Windows,
        MacOSX,
        iOS,
        tvOS,
        Android,
        WindowsPhone,
        WindowsUWP,
        /// <summary>
        /// Count equals 7, one past WindowsUWP, so a loop from 0 to Count visits each real platform
        /// once. Unknown is set to 100 so it stays outside that range.
        /// </summary>
        Count,
        Unknown = 100
    }

    public interface IMediaPlayer
    {
        void Update();
        void Render();
    }

    public interface IMediaProducer
    {
        UnityEngine.Texture GetTexture();
        int GetTextureFrameCount();
        bool RequiresVerticalFlip();
    }

    public enum StereoPacking
    {
        None,
        TopBottom,
        LeftRight
    }

    public enum ErrorCode
    {
        None = 0,
        /// <summary>
        /// Only 0 and 100 are named. Any other cast integer is a valid ErrorCode value but matches
        /// no member.
        /// </summary>
        LoadFailed = 100
    }
}

namespace ZALBENO
{
    public delegate void UYTimerHandler();

    public delegate void AcceptSpriteHandler(ISpriteHandle spriteHandle);
    public delegate void WebTexHandler(IWebTexHandle handle);
    public delegate void EventBusHandle(EventBase evt);
    public delegate void LuaEventBusHandle(SLua.LuaTable lua, EventBase evt);

    public interface IGameObjResAcceptor
    {
        void AcceptGameObjRes(UnityEngine.GameObject res, ResID id);
    }

    public interface ISpriteUser
    {
        bool imageReady { get; }
        ResID[] imageHold { get; }
    }

    public enum AssemblyPosition
    {
        Auto,
        Native,
        ExtFile,
    }

    public enum WindowSkin
    {
        None,
        Skin01,
    }

    public interface ISpriteHandle
    {
        ResID id { get; }
        bool ready { get; }
        bool valid { get; }
        UnityEngine.Sprite sprite { get; }
        bool textureShared { get; }
        UnityEngine.Material normalMat { get; }
        UnityEngine.Material grayMat { get; }
        UnityEngine.Material overlayMat { get; }

        UnityEngine.Material addMat { get; }
        /// <summary>
        /// The returned delegate takes an ISpriteHandle, so a handle can be passed to its own
        /// callback.
        /// </summary>
        AcceptSpriteHandler callback { get; }
    }

    public interface IWebTexHandle
    {
        bool ready { get; }
        bool success { get; }
        ulong uid { get; }
        /// <summary>
        /// WebTexHandler takes an IWebTexHandle, mirroring the callback pairing on ISpriteHandle.
        /// </summary>
        WebTexHandler callback { get; }
        UnityEngine.Texture2D tex { get; }
    }

    public interface ILateAwakable
    {
        void LateAwake();
    }

    public interface IClearable
    {
        void Clear();
    }
}

namespace YunvaIM
{
    public delegate void Callback<T>(T arg1);

    public delegate void YvCallBack(CmdChannel type, uint cmdid, uint parser, uint context);
    public enum YvNet
    {
        YvNetDisconnect,
        YvNetConnect
    };

    public enum yvspeech
    {
        /// <summary>
        /// Values are fixed from 0 to 3, so the numbers stay stable if members are reordered.
        /// </summary>
        speech_file = 0x0,
        speech_file_and_url = 0x1,
        speech_url = 0x2,
        speech_live = 0x3

    };

    public enum YvlogLevel
    {
        /// <summary>
        /// 无日志输出
        /// </summary>
        LOG_LEVEL_OFF = 0,
        /// <summary>
        /// 调试版日志
        /// </summary>
        LOG_LEVEL_DEBUG = 1,
        /// <summary>
        /// 信息
        /// </summary>
        LOG_LEVEL_INFO = 2,
        /// <summary>
        /// 错误
        /// </summary>
        LOG_LEVEL_ERROR = 3
    };
    public enum Yvimspeech_language
    {
        /// <summary>
        /// Numbering starts at 1, so default(Yvimspeech_language), which is 0, names no language.
        /// </summary>
        im_speech_zn = 1,
        im_speech_ct = 2,
        im_speech_en = 3
    }
    /// <summary>
    /// 语音转文字的结果输出
    /// </summary>
    public enum yvimspeech_outlanguage
    {
        im_speechout_simplified = 0,
        im_speechout_traditional = 1
    }

}
namespace SevenZip
{
    public interface ICodeProgress
    {
        void SetProgress(System.Int64 inSize, System.Int64 outSize);
    };

    /// <summary>
    /// Together with ISetDecoderProperties and ISetCoderProperties, this splits property writing,
    /// decoder setup and coder setup into separate contracts.
    /// </summary>
    public interface IWriteCoderProperties
    {
        void WriteCoderProperties(System.IO.Stream outStream);
    }

    public interface ISetDecoderProperties
    {
        void SetDecoderProperties(byte[] properties);
    }
    public interface ISetCoderProperties
    {
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    }
}
namespace SevenZip.CommandLineParser
{
    public enum SwitchType
    {
        Simple,
        PostMinus,
        LimitedPostString,
        UnLimitedPostString,
        PostChar
    }
}

namespace LitJson
{
    public delegate IJsonWrapper WrapperFactory();

    /// <summary>
    /// The struct has no access modifier, so it is internal to this assembly.
    /// </summary>
    struct PropertyMetadata
    {
        public System.Reflection.MemberInfo Info;
        public bool IsField;
        public System.Type Type;
    }
}
namespace UnityEngine.Networking
{
    public enum UnityLoadStep
    {
        Header,
        Progress,
        Complete
    }
    public enum UnityLoadState
    {
        /// <summary>
        /// Nil is 0, so an unset UnityLoadState reads as Nil.
        /// </summary>
        Nil,
        Request,
        Content,
        Success,
        NetError,
        IOError,
        UnknownError,
        inner_Reconnnect,
        inner_Progress
    }
}

namespace UnityEngine.UI
{
    public struct YUILineInfo
    {
        public int height;
        public int startCharIdx;
        public int endCharIdx;
        public float offset;
    }

    /// <summary>
    /// The layout matches YUILineInfo field for field, but the two are distinct types with no
    /// conversion between them.
    /// </summary>
    public struct YLabelLineInfo
    {
        public int height;
        public int startCharIdx;
        public int endCharIdx;
        public float offset;
    }

    /// <summary>
    /// Unlike the other types here, this enum carries SLua's CustomLuaClass attribute.
    /// </summary>
    [SLua.CustomLuaClass]
    public enum YSpriteAnimationState
    {
        Play,
        Stop,
        Pause
    }

    public interface IUICullable
    {
        bool cull { get; set; }
    }
}

namespace SLua
{
    /// <summary>
    /// Both data and size are passed by ref, so the reader can change the caller's ReaderInfo and
    /// size values on each call.
    /// </summary>
    public delegate string LuaChunkReader(System.IntPtr luaState, ref ReaderInfo data, ref uint size);
    public struct ReaderInfo
    {
        public string chunkData;
        public bool finished;
    }

    public enum LuaSvrFlag
    {
        LSF_BASIC,
        LSF_EXTLIB,
        LSF_3RDDLL
    }

    public delegate int LuaFunctionCallback(System.IntPtr luaState);
    /// <summary>
    /// The signature is the same as LuaFunctionCallback, but C# treats the two delegate types as
    /// unrelated, so neither converts to the other implicitly.
    /// </summary>
    public delegate int LuaCSFunction(System.IntPtr luaState);

    public enum EOL
    {
        /// <summary>
        /// Native is 0, so default(EOL) is Native.
        /// </summary>
        Native = 0,
        CRLF = 1,
        CR = 2,
        LF = 3
    }
    public enum LuaThreadStatus
    {
        /// <summary>
        /// Numbering starts at 1, so a status of 0 matches no member.
        /// </summary>
        LUA_YIELD = 1,
        LUA_ERRRUN = 2,
        LUA_ERRSYNTAX = 3,
        LUA_ERRMEM = 4,
        LUA_ERRERR = 5
    }
}
