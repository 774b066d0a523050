namespace ZALBENO
{
    /// <summary>
    /// The layers windows sit in, bottom to top.
    /// </summary>
    public enum WindowLayer
    {
        Bottom,
        Normal,
        Popup,
        Top,
    }
}
