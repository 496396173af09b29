// Stand-in for the Unity engine: only the members the scripts call.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Skips missing methods silently; Unity by default logs an error.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, System.Type.EmptyTypes)?.Invoke(this, null);
    }

    public class GameObject
    {
        readonly string name;
        public GameObject(string name) { this.name = name; }
        public void SetActive(bool value) => Debug.Log(name + (value ? " shown" : " hidden"));
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Time
    {
        public static float timeScale = 1;
    }
}
