using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// The canvas that holds a root for each window layer.
    /// </summary>
    public interface IWinCanvas
    {
        Transform GetLayerRoot(WindowLayer layer);
    }
}
