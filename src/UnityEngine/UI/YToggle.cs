namespace UnityEngine.UI
{
    /// <summary>
    /// The game's Toggle.
    /// </summary>
    public class YToggle : Toggle
    {
    }
}
