// Stand-in for the Yunva IM SDK's YunvaIM.CmdChannel, the one type of that SDK that the firstpass file names.
namespace YunvaIM
{
    public enum CmdChannel
    {
        IM_LOGIN = 0,
        IM_FRIEND,
        IM_GROUP,
        IM_CHAT,
        IM_CLOUND,
        IM_CHANNEL,
        IM_TROOPS,
        IM_LBS,
        IM_TOOLS
    }
}
