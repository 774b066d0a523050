namespace UnityEngine.UI
{
    /// <summary>
    /// The game's MaskableGraphic, the base of its own graphics.
    /// </summary>
    public class YMaskableGraphic : MaskableGraphic
    {
    }
}
