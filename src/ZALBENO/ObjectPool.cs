/*
 * Keeps one static list pool per element type for the whole program, plus thin wrappers that pass
 * straight through to the engine's Object.Instantiate overloads. A caller takes a list with Get,
 * fills and reads it, then hands it back with Release, which empties it and keeps it for the next
 * Get of that type. Window.CheckAllImageLoaded follows this pattern with spriteUserListPool. The
 * Instantiate wrappers copy objects and pool nothing.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZALBENO
{
    /// <summary>
    /// Makes copies of objects as Unity does, and holds the shared list pools.
    /// </summary>
    public class ObjectPool
    {
        /// <summary>
        /// Every pool is created once and shared by all code that uses its element type. A list
        /// must not be read after Release, because Release clears it and a later Get may hand the
        /// same list to another caller.
        /// </summary>
        public static ListPoolT<string> strListPool = new ListPoolT<string>();
        public static ListPoolT<float> floatListPool = new ListPoolT<float>();
        public static ListPoolT<Vector2> vec2ListPool = new ListPoolT<Vector2>();
        public static ListPoolT<Vector3> vec3ListPool = new ListPoolT<Vector3>();
        public static ListPoolT<GameObject> goListPool = new ListPoolT<GameObject>();
        public static ListPoolT<IClearable> clearableListPool = new ListPoolT<IClearable>();
        public static ListPoolT<ShowQuality> showQualityListPool = new ListPoolT<ShowQuality>();
        public static ListPoolT<ISpriteUser> spriteUserListPool = new ListPoolT<ISpriteUser>();
        public static ListPoolT<EffectShake> effectShakeListPool = new ListPoolT<EffectShake>();
        public static ListPoolT<LODGroup> lodGroupListPool = new ListPoolT<LODGroup>();
        public static ListPoolT<MeshFilter> meshFilterListPool = new ListPoolT<MeshFilter>();
        public static ListPoolT<Animator> animatorListPool = new ListPoolT<Animator>();
        public static ListPoolT<UIBehaviour> uiBehaveListPool = new ListPoolT<UIBehaviour>();
        public static ListPoolT<Component> componentListPool = new ListPoolT<Component>();
        public static ListPoolT<Renderer> rendererListPool = new ListPoolT<Renderer>();
        public static ListPoolT<MeshRenderer> meshRendererListPool = new ListPoolT<MeshRenderer>();
        public static ListPoolT<SkinnedMeshRenderer> skinnedMeshRendererListPool = new ListPoolT<SkinnedMeshRenderer>();
        public static ListPoolT<TrailRenderer> trailRendererListPool = new ListPoolT<TrailRenderer>();
        public static ListPoolT<LineRenderer> lineRendererListPool = new ListPoolT<LineRenderer>();
        public static ListPoolT<ParticleSystem> particleSystemListPool = new ListPoolT<ParticleSystem>();
        public static ListPoolT<Collider> colliderListPool = new ListPoolT<Collider>();
        public static ListPoolT<MeshCollider> meshColliderListPool = new ListPoolT<MeshCollider>();
        public static ListPoolT<BoxCollider> boxColliderListPool = new ListPoolT<BoxCollider>();
        public static ListPoolT<Shadow> shadowListPool = new ListPoolT<Shadow>();
        public static ListPoolT<YLabel> labelListPool = new ListPoolT<YLabel>();
        public static ListPoolT<YImage> imageListPool = new ListPoolT<YImage>();
        public static ListPoolT<YToggle> toggleListPool = new ListPoolT<YToggle>();

        /// <summary>
        /// Returns Unity's own copy unchanged. The copy keeps the original's transform values and
        /// has no parent.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return Object.Instantiate(original);
        }

        /// <summary>
        /// This overload leaves instantiateInWorldSpace false, so the copy's local position,
        /// rotation and scale are kept relative to the new parent.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return Object.Instantiate(original, parent);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return Object.Instantiate(original, position, rotation);
        }

        /// <summary>
        /// With instantiateInWorldSpace true, the copy keeps its world position under the parent.
        /// With false, its local values are kept instead.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Transform parent, bool instantiateInWorldSpace)
        {
            return Object.Instantiate(original, parent, instantiateInWorldSpace);
        }

        /// <summary>
        /// The position and rotation are world values, and the copy is then placed under the
        /// parent.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Object.Instantiate(original, position, rotation, parent);
        }
    }
}
