using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// The game's scroll view.
    /// </summary>
    public class YScrollView : MonoBehaviour
    {
    }
}
