namespace UnityEngine
{
    /// <summary>
    /// The base of the game's script-driven components.
    /// </summary>
    public class HotComponent : MonoBehaviour
    {
    }
}
