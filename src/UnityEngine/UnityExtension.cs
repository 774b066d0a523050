/*
 * Extension methods that get, list and add components on a GameObject and hand them back as
 * HotComponent.
 */
using System;
using ZALBENO;

namespace UnityEngine
{
    /// <summary>
    /// Finds, lists and adds HotComponents on a GameObject by type.
    /// </summary>
    public static class UnityExtension
    {
        public static T GetHotComponent<T>(this GameObject go) where T : HotComponent
        {
            return go.GetComponent<T>();
        }

        public static HotComponent GetHotComponent(this GameObject go, Type type)
        {
            // Null when the component of that type is missing or is not a HotComponent.
            return go.GetComponent(type) as HotComponent;
        }

        public static LuaCompList GetHotComponents<T>(this GameObject go) where T : HotComponent
        {
            return GetHotComponents(go, typeof(T));
        }

        public static LuaCompList GetHotComponents(this GameObject go, Type type)
        {
            var list = new LuaCompList();
            // Components of the type that are not HotComponent are skipped; with none left, the
            // list is empty.
            foreach (var comp in go.GetComponents(type))
            {
                if (comp is HotComponent)
                    list.Add(comp);
            }
            return list;
        }

        public static T AddHotComponent<T>(this GameObject go) where T : HotComponent
        {
            return go.AddComponent<T>();
        }

        public static HotComponent AddHotComponent(this GameObject go, Type type)
        {
            // The component is added whatever the type, but the result is null when it is not a
            // HotComponent.
            return go.AddComponent(type) as HotComponent;
        }
    }
}
