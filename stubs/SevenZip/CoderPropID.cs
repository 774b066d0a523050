// Stand-in for the LZMA SDK's SevenZip.CoderPropID, the one type of that SDK that the firstpass file names.
namespace SevenZip
{
    public enum CoderPropID
    {
        DefaultProp = 0,
        DictionarySize,
        UsedMemorySize,
        Order,
        BlockSize,
        PosStateBits,
        LitContextBits,
        LitPosBits,
        NumFastBytes,
        MatchFinder,
        MatchFinderCycles,
        NumPasses,
        Algorithm,
        NumThreads,
        EndMarker
    }
}
