// A plain stand-in for the Unity engine and its Standard Assets' cross-platform input.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public List<object> components = new();
        public Transform transform = new();

        public T GetComponent<T>() => (T)components.Find(c => c is T);

        /// <summary>
        /// Only methods declared on this exact class are searched, and a missing one is silently
        /// skipped, whereas Unity calls it on every script of the GameObject.
        /// </summary>
        public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.Invoke(this, null);
    }

    public class Transform { public Vector3 eulerAngles; }

    public class Rigidbody { public Vector3 velocity; }

    public class Animation
    {
        public string clip = "";
        public bool isPlaying;
        public void Play(string name) { clip = name; isPlaying = true; }
    }

    public record struct Vector3(float x, float y, float z);

    public static class Mathf
    {
        public const float PI = System.MathF.PI;
        public static float Atan2(float y, float x) => System.MathF.Atan2(y, x);
    }

    public static class Application { public static void Quit() => System.Environment.Exit(0); }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int loaded;
        /// <summary>
        /// Only records the index here; Unity actually loads the scene.
        /// </summary>
        public static void LoadScene(int index) => loaded = index;
    }
}

namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
        public static Dictionary<string, float> axes = new();
        public static float GetAxis(string name) => axes.GetValueOrDefault(name);
    }
}
