// Stand-in for the Yunva IM SDK's YunvaIM.CmdChannel, the one type of that SDK that the firstpass
// file names; none of its members is called.
namespace YunvaIM
{
    public enum CmdChannel
    {
    }
}
