namespace UnityEngine.UI
{
    /// <summary>
    /// The game's ToggleGroup.
    /// </summary>
    public class YToggleGroup : ToggleGroup
    {
    }
}
