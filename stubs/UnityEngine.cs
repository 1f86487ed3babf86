// A plain stand-in for the Unity engine. All objects made form one scene; AudioSource prints what it plays.
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static readonly List<Object> scene = new();
        /// <summary>
        /// Each object keeps its own name here; in Unity a component's name is its GameObject's
        /// name.
        /// </summary>
        public string name;
        public Object() => scene.Add(this);

        public static T FindFirstObjectByType<T>() where T : Object => scene.OfType<T>().FirstOrDefault();
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new();
        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Components lacking the method are skipped silently; Unity's SendMessage by default logs
        /// an error when nothing receives it.
        /// </summary>
        public void SendMessage(string methodName, params object[] parameters)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    ?.Invoke(component, parameters);
        }
    }

    public class Component : Object { public GameObject gameObject; }
    public class MonoBehaviour : Component { }
    public class ScriptableObject : Object { }
    public class Collider : Component { }
    public class Renderer : Component { public Material material = new(); }
    public class Material : Object { public Color color = new(1, 1, 1); }
    public class Texture2D : Object { }
    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool loop;
        public void Play() => Console.WriteLine($"{name} plays {clip.name}{(loop ? " on loop" : "")}");

        public void PlayOneShot(AudioClip clip) => Console.WriteLine($"{name} plays {clip.name} once");
    }

    public record struct Color(float r, float g, float b, float a = 1)
    {
        public static Color red => new(1, 0, 0);
        public static Color green => new(0, 1, 0);
        public static Color blue => new(0, 0, 1);
        public static Color black => new(0, 0, 0);
        public static Color limeGreen => new(50 / 255f, 205 / 255f, 50 / 255f);
    }

    public class HeaderAttribute(string header) : Attribute { public string header = header; }
    public class TooltipAttribute(string tooltip) : Attribute { public string tooltip = tooltip; }
    public class SerializeFieldAttribute : Attribute { }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action calls;
        public void AddListener(Action call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}
