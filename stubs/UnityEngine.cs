// Stand-in for the Unity engine, its UI and TextMeshPro: only what src/ and Example.cs use.
using System.Collections.Generic;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 forward = new Vector3(0f, 0f, 1f);
    }

    public class GameObject
    {
        public List<Component> components = new();
        public bool activeSelf = true;
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Component
    {
        /// <summary>
        /// Unlike Unity, each component owns a fresh GameObject, so GetComponent sees only
        /// hand-added components.
        /// </summary>
        public GameObject gameObject = new();
        public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
    }

    public class Transform : Component
    {
        public Vector3 position, eulerAngles;
        /// <summary>
        /// Angles accumulate unwrapped, unlike Unity's eulerAngles, which read back within 0 to
        /// 360.
        /// </summary>
        public void Rotate(Vector3 axis, float angle) => eulerAngles = new(eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
    }

    public class MonoBehaviour : Component { }
    public class Camera : Component { public float orthographicSize = 5f; }
    public class Sprite { }
    public class SpriteRenderer : Component { public Sprite sprite; }
    public static class Time { public static float deltaTime; }

    public static class Application
    {
        public static void Quit() => System.Environment.Exit(0);
    }
}

namespace UnityEngine.UI
{
    public class Slider : Component { public float value; }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component { public string text; }
}
