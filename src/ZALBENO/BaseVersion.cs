namespace ZALBENO
{
    /// <summary>
    /// The build's version flags, shared by every script.
    /// </summary>
    public class BaseVersion
    {
        public static bool IsInner;
        public static string Branch;
    }
}
