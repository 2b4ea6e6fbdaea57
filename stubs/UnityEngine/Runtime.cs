// Stand-in for the Unity engine's services (Debug, PlayerPrefs, Application, Resources, Camera,
// audio) and the component types the game only declares. There is no art: assets other than text
// are blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    /// <summary>Keeps values in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }

        // As in the engine, a key stored as another type reads as the default.
        static T Get<T>(string key, T defaultValue)
        {
            object v;
            return values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
        }
    }

    public static class Application
    {
        public static string version { get { return "1.0.0"; } }

        /// <summary>No browser here: prints the address it would open.</summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
    }

    public class TextAsset : Object
    {
        public string text { get; private set; }

        public TextAsset(string text) { this.text = text; }
    }

    public class Sprite : Object { }
    public class Mesh : Object { }
    public class Shader : Object { }
    public class AnimationCurve { }

    public class Material : Object { }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }

        public void Play() { }
    }

    public static class Resources
    {
        /// <summary>
        /// A text asset is read from the output's Resources/ folder; "UI/&lt;name&gt;" is the blank
        /// placeholder of the missing prefab (the script &lt;name&gt;_UICtrl with a blank child for
        /// each view field it declares); anything else is a blank placeholder named after its path.
        /// </summary>
        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type type)
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (type == typeof(TextAsset)) return file == null ? null : new TextAsset(File.ReadAllText(file));
            if (typeof(Component).IsAssignableFrom(type)) return Placeholder(path).GetComponent(type);
            if (type == typeof(Object) || type == typeof(GameObject)) return Placeholder(path);
            Object blank = (Object)Activator.CreateInstance(type, true);
            blank.name = Path.GetFileName(path);
            return blank;
        }

        static GameObject Placeholder(string path)
        {
            GameObject go = new GameObject(Path.GetFileName(path));
            go.SetActive(false);
            Type script = path.StartsWith("UI/") ? FindType(go.name + "_UICtrl") : null;
            if (script != null)
            {
                for (Type t = script; t != null && t.Assembly == script.Assembly && t.Name != "UI_ctrl"; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (IsView(f.FieldType) && go.transform.Find(f.Name) == null)
                        {
                            GameObject child = new GameObject(f.Name);
                            child.transform.SetParent(go.transform, false);
                            if (typeof(Component).IsAssignableFrom(f.FieldType) && !typeof(Transform).IsAssignableFrom(f.FieldType))
                                child.AddComponent(f.FieldType);
                        }
                go.AddComponent(script);
            }
            // Prefabs are assets, not scene objects: keep the placeholder out of the scene. It was
            // inactive only so that its scripts did not wake; its copies are active.
            EngineLoop.objects.RemoveAll(o => o.transform.root == go.transform);
            go.m_Active = true;
            return go;
        }

        // The views a script looks up: objects, transforms, UI widgets and the input Lister.
        static bool IsView(Type t)
        {
            return t == typeof(GameObject) || typeof(Transform).IsAssignableFrom(t) || t.Name == "Lister"
                || t.Namespace == "UnityEngine.UI" || t == typeof(TextMesh);
        }

        static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get { return Object.FindObjectOfType<Camera>(); } }

        public float fieldOfView { get; set; } = 60f;

        // No projection is rendered: a world point maps to the same screen point.
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    // Components the game only declares.
    public class Animator : Behaviour { }
    public class Animation : Behaviour { }
    public class Renderer : Component { }
    public class SpriteRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class MeshFilter : Component { }
    public class TextMesh : Component { public string text { get; set; } }
    public class Rigidbody : Component { }
    public class Collider : Component { }
    public class CapsuleCollider : Collider { }
}
