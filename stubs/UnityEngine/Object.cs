// Stand-in for the Unity engine: scene objects, components and the script lifecycle.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>An active copy named name + "(Clone)", its components' fields copied.</summary>
        public static GameObject Instantiate(GameObject go)
        {
            GameObject copy = new GameObject(go.name + "(Clone)");
            copy.SetActive(false);
            copy.transform.position = go.transform.position;
            copy.transform.eulerAngles = go.transform.eulerAngles;
            // Only this object's own components are copied, shallowly; its children are not,
            // unlike Unity, whose Instantiate copies the whole hierarchy.
            foreach (Component c in go.components.Skip(1))
            {
                Component k = (Component)c.MemberwiseClone();
                k.go = copy;
                if (k is MonoBehaviour mb) mb.awoken = mb.started = false;
                copy.components.Add(k);
            }
            copy.SetActive(true);
            return copy;
        }

        /// <summary>Takes the object and its children out of the scene at once.</summary>
        public static void Destroy(GameObject obj)
        {
            foreach (Transform child in obj.transform.children.ToList()) Destroy(child.gameObject);
            // Unity finishes a Destroy only after the current Update loop; this stub removes the
            // object during the call.
            obj.destroyed = true;
            obj.Refresh();
            obj.transform.parent?.children.Remove(obj.transform);
            Engine.Forget(obj);
            GameObject.scene.Remove(obj);
        }
    }

    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        private bool live = true;

        public string name;
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { go = this };
            components.Add(transform);
            scene.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public static GameObject Find(string name)
        {
            return scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Refresh();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { go = this };
            components.Add(c);
            if (live && c is MonoBehaviour mb) mb.Enable();
            return c;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName)
        {
            // A script without the method is skipped silently, unlike Unity, whose SendMessage by
            // default logs an error when no component receives the message.
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList()) Engine.Call(mb, methodName);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList()) Engine.Call(mb, methodName, value);
        }

        /// <summary>Runs OnEnable or OnDisable where this object or a child changed activeInHierarchy.</summary>
        internal void Refresh()
        {
            bool now = activeInHierarchy;
            if (now != live)
            {
                live = now;
                foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
                {
                    if (now) mb.Enable();
                    else
                    {
                        Engine.Call(mb, "OnDisable");
                        Engine.StopCoroutines(mb);
                    }
                }
            }
            foreach (Transform child in transform.children.ToList()) child.gameObject.Refresh();
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go.transform; } }

        public T GetComponent<T>()
        {
            return go.GetComponent<T>();
        }
    }

    /// <summary>Position only: the world position is the parent's plus the local one.</summary>
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 eulerAngles;

        public Vector3 position
        {
            // Unity also applies the parent's rotation and scale; this stub only adds positions.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Transform parent
        {
            get { return parentTransform; }
        }

        /// <summary>Keeps the world position, as the engine does.</summary>
        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            position = world;
            gameObject.Refresh();
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        internal void Enable()
        {
            if (!awoken)
            {
                awoken = true;
                Engine.Call(this, "Awake");
            }
            Engine.Call(this, "OnEnable");
        }

        public void StartCoroutine(string methodName)
        {
            Engine.StartCoroutine(this, methodName);
        }

        public void StartCoroutine(string methodName, object value)
        {
            Engine.StartCoroutine(this, methodName, value);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.InvokeRepeating(this, methodName, time, repeatRate);
        }

        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvoke(this, methodName);
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
