using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Helpers on the game's UI objects.
    /// </summary>
    public static class UIUtil
    {
        /// <summary>
        /// A copy of a UI prefab, as Unity instantiates it.
        /// </summary>
        public static GameObject Instantiate(GameObject prefab)
        {
            return Object.Instantiate(prefab);
        }
    }
}
