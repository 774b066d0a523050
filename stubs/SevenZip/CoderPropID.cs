// Stand-in for the LZMA SDK's SevenZip.CoderPropID, the one type of that SDK that the firstpass
// file names; none of its members is called.
namespace SevenZip
{
    public enum CoderPropID
    {
    }
}
