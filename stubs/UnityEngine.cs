/*
 * Stand-in for the engine: objects that hold components. Adding a component runs its own Awake,
 * then its OnEnable, as the engine does.
 */
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public List<MonoBehaviour> parts = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T part = new T { gameObject = this };
            parts.Add(part);
            foreach (string name in new[] { "Awake", "OnEnable" })
                typeof(T).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(part, null);
            return part;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : MonoBehaviour => (T)gameObject.parts.Find(p => p is T);
    }
}
