using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Helpers on the engine's objects.
    /// </summary>
    public static class U3DUtil
    {
        public static void DestroyGameObject(GameObject go)
        {
            if (go != null)
                Object.Destroy(go);
        }
    }
}
