using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// Loads the asset that an id names: the id's number is its path in the engine's resources.
    /// </summary>
    public static class ResLoader
    {
        public static T Load<T>(ResID id) where T : Object
        {
            return Resources.Load<T>(id.id.ToString());
        }
    }
}
