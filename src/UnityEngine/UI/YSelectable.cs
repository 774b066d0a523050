namespace UnityEngine.UI
{
    /// <summary>
    /// The game's Selectable, the base of its buttons and inputs.
    /// </summary>
    public class YSelectable : Selectable
    {
    }
}
