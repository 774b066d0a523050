using System;
using UnityEngine;

namespace ZALBENO
{
    /// <summary>
    /// The game's UI root: one child root per window layer, named after the layer, bottom to top.
    /// </summary>
    public class WinCanvas : MonoBehaviour, IWinCanvas
    {
        public Transform GetLayerRoot(WindowLayer layer)
        {
            string name = layer.ToString();
            var root = transform.Find(name);
            if (root == null)
            {
                root = new GameObject(name, typeof(RectTransform)).transform;
                root.SetParent(transform, false);
                root.SetSiblingIndex((int)layer);
            }
            return root;
        }

        void Awake()
        {
            foreach (WindowLayer layer in Enum.GetValues(typeof(WindowLayer)))
                GetLayerRoot(layer);
        }
    }
}
