// Stand-in for the Unity engine's attributes, Debug, Application, SystemInfo, Screen, assets
// (Texture, Texture2D, Sprite, Material, Shader), Resources, Canvas, and as plain types the
// renderers, colliders, Animator, LODGroup, ParticleSystem, MeshFilter and Shadow; CanvasGroup,
// and AudioSource as a plain stand-in for the sound device.
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace UnityEngine.Assertions
{
    /// <summary>
    /// Has no members in this stub, unlike Unity's Assert, which offers checks such as IsTrue and
    /// AreEqual.
    /// </summary>
    public static class Assert
    {
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
    }
}

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
        public AddComponentMenu(string menuName, int order) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class DisallowMultipleComponentAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type) { }
        public RequireComponent(Type type, Type type2) { }
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output here, while Unity sends the message to its own log and console
        /// window.
        /// </summary>
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogException(Exception e) { Console.Error.WriteLine("Exception: " + e); }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        public static NetworkReachability internetReachability
        {
            // Only two of the three values can come back here: any available network counts as
            // local area, so carrier data is never reported as Unity would on a mobile connection.
            get { return NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable; }
        }

    }

    /// <summary>Answers from this machine.</summary>
    public static class SystemInfo
    {
        public static string deviceModel { get { return RuntimeInformation.OSArchitecture + " " + Environment.MachineName; } }
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
    }

    /// <summary>The machine has no screen: the resolution is the one a host sets, 1280 x 720 at first.</summary>
    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public class Shader : Object
    {
        /// <summary>
        /// Always makes a new shader of the asked name, whereas Unity's Shader.Find gives null when
        /// no shader of that name exists.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Shader shader;
        public Color color = Color.white;
        public Texture mainTexture;

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
        public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; name = source.name; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }

    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, name = texture != null ? texture.name : "" };
        }
    }

    /// <summary>Assets by path. A host puts assets here as an editor would have built them; any
    /// other path answers a blank placeholder of the asked type, named by the path.</summary>
    public static class Resources
    {
        internal static Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        public static void Add(string path, Object asset)
        {
            if (asset is GameObject) ((GameObject)asset).m_IsAsset = true;
            s_Assets[path] = asset;
        }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static Object Load(string path, Type type)
        {
            Object asset;
            if (s_Assets.TryGetValue(path, out asset))
            {
                if (type.IsInstanceOfType(asset)) return asset;
                if (asset is Texture2D && type == typeof(Sprite))
                {
                    var tex = (Texture2D)asset;
                    return Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
                }
                if (asset is GameObject && typeof(Component).IsAssignableFrom(type)) return ((GameObject)asset).GetComponent(type);
            }
            // A path with no usable asset answers a cached blank placeholder here, where Unity's
            // Resources.Load gives null.
            asset = Placeholder(type);
            if (asset != null) { asset.name = path; s_Assets[path] = asset; }
            return asset;
        }

        static Object Placeholder(Type type)
        {
            if (type == typeof(Sprite)) return Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
            if (type == typeof(Texture) || type == typeof(Texture2D) || type == typeof(Object)) return new Texture2D(1, 1);
            if (type == typeof(Material)) return new Material((Shader)null);
            if (type == typeof(AudioClip)) return new AudioClip();
            if (type == typeof(GameObject)) { var go = new GameObject(); go.m_IsAsset = true; return go; }
            return null;
        }
    }

    public sealed class CanvasGroup : Behaviour
    {
    }

    public sealed class AudioClip : Object
    {
    }

    /// <summary>Plays as a plain stand-in for the sound device: it keeps what it was asked to play.</summary>
    public sealed class AudioSource : Behaviour
    {
        public readonly System.Collections.Generic.List<AudioClip> played = new System.Collections.Generic.List<AudioClip>();

        public void PlayOneShot(AudioClip clip) { if (clip != null) played.Add(clip); }
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public static event WillRenderCanvases willRenderCanvases;

        internal static void RenderCanvases()
        {
            if (willRenderCanvases != null) willRenderCanvases();
        }
    }
}

namespace UnityEngine
{
    public class Renderer : Component
    {
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    public class TrailRenderer : Renderer
    {
    }

    public class LineRenderer : Renderer
    {
    }

    public class ParticleSystem : Component
    {
    }

    public class Collider : Component
    {
    }

    public class MeshCollider : Collider
    {
    }

    public class BoxCollider : Collider
    {
    }

    public class Animator : Behaviour
    {
    }

    public class LODGroup : Component
    {
    }

    public class MeshFilter : Component
    {
    }
}

namespace UnityEngine.UI
{
    public class Shadow : EventSystems.UIBehaviour
    {
    }
}
