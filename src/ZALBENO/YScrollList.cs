using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// The game's looping scroll list.
    /// </summary>
    public class YScrollList : MonoBehaviour
    {
    }
}
