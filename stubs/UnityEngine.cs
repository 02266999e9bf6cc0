// Stand-in for the Unity engine's object model (UnityEngine): objects, game objects, components and
// the few component types the game's scripts use. It is not the engine and draws nothing; the
// messages (Awake, Start, Update, ...) are sent by EngineHost, the stand-in's frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        internal bool destroyed;

        // As in Unity, a destroyed object compares equal to null and converts to false.
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aAlive = a, bAlive = b;
            if (!aAlive || !bAlive)
            {
                return aAlive == bAlive;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object obj && this == obj;
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        /// <summary>
        /// Any argument that is not a GameObject, such as a component, throws InvalidCastException
        /// here, where Unity would destroy it.
        /// </summary>
        public static void DestroyImmediate(Object obj)
        {
            // Only game objects are destroyed by the scripts.
            ((GameObject)obj).DestroyTree();
        }

        /// <summary>
        /// Unity also takes a component; here anything but a GameObject throws
        /// InvalidCastException, and a child object marks its topmost ancestor as kept.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            // The scripts keep their own game objects.
            Transform root = ((GameObject)target).transform;
            while (root.parent != null)
            {
                root = root.parent;
            }
            root.gameObject.keptOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>().FirstOrDefault();
        }

        // Only components of objects active in the hierarchy are found, as in Unity.
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            // Only components are searched, so unlike Unity, FindObjectsOfType<GameObject>() gives
            // an empty array.
            return EngineHost.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";

        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;

        bool active = true;

        public Transform transform { get; }

        public GameObject(string name) : this(name, new Type[0])
        {
        }

        // Only RectTransform is honoured among the component types: it replaces the Transform.
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            transform.gameObject = this;
            this.components.Add(transform);
            EngineHost.objects.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            EngineHost.Refresh(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            EngineHost.Refresh(this);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // Depth first over this object and its children, skipping inactive objects as Unity does.
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy)
            {
                return default(T);
            }
            T found = GetComponent<T>();
            for (int i = 0; found == null && i < transform.childCount; i++)
            {
                found = transform.GetChild(i).gameObject.GetComponentInChildren<T>();
            }
            return found;
        }

        /// <summary>
        /// A tag that no active object carries gives null here; Unity throws for a tag that is not
        /// defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return EngineHost.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }

        internal void RemoveComponent(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                EngineHost.Stop(behaviour);
                if (behaviour.isLive)
                {
                    behaviour.isLive = false;
                    // No OnDestroy is sent, unlike Unity; a live behaviour gets only OnDisable.
                    EngineHost.Send(behaviour, "OnDisable");
                }
            }
            component.destroyed = true;
            components.Remove(component);
        }

        internal void DestroyTree()
        {
            if (destroyed)
            {
                return;
            }
            foreach (Transform child in transform.children.ToList())
            {
                child.gameObject.DestroyTree();
            }
            foreach (Component component in components.ToList())
            {
                RemoveComponent(component);
            }
            destroyed = true;
            transform.parent?.children.Remove(transform);
            EngineHost.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                if (gameObject != null)
                {
                    EngineHost.Refresh(gameObject);
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, isLive;

        public void StartCoroutine(System.Collections.IEnumerator routine)
        {
            EngineHost.StartCoroutine(this, routine);
        }

        public void Invoke(string methodName, float time)
        {
            EngineHost.Invoke(this, methodName, time);
        }

        public void CancelInvoke()
        {
            EngineHost.CancelInvoke(this);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition;

        public Transform parent { get; private set; }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// localPosition is left as it is, unlike Unity's SetParent, which by default keeps the
        /// world position and changes the local one.
        /// </summary>
        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            EngineHost.Refresh(gameObject);
        }
    }

    // Anchors and pivot sit at the parent's centre here, so the anchored position is the local one.
    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class AudioClip : Object
    {
        // Seconds; set by whoever makes the clip, as the host has no audio files.
        public float length;
    }

    // Plays nothing: a source is playing from Play until Stop.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float time;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    // Runs no animation: it remembers the state last played.
    public class Animator : Behaviour
    {
        public int playedStateHash { get; private set; }

        public static int StringToHash(string name)
        {
            int hash = 17;
            foreach (char c in name)
            {
                hash = unchecked(hash * 31 + c);
            }
            return hash;
        }

        /// <summary>
        /// layer and normalizedTime are ignored; only the hash is kept.
        /// </summary>
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            playedStateHash = stateNameHash;
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }

        /// <summary>
        /// isPlaying stays true from here on, where Unity clears it when the animation ends.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
        }
    }

    public class TextAsset : Object
    {
        public string text { get; }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }
}
