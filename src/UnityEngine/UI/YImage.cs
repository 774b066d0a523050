namespace UnityEngine.UI
{
    /// <summary>
    /// The game's Image.
    /// </summary>
    public class YImage : Image
    {
    }
}
