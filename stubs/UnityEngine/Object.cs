// Stand-in for the Unity engine's objects, components and coroutines: only what the game's
// scripts and player/ call. It is not Unity; player/ is the host that builds the scenes.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        static bool Alive(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            return Alive(a) && Alive(b) ? ReferenceEquals(a, b) : Alive(a) == Alive(b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o && this == o;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return GameObject.Active<T>().FirstOrDefault();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? ((Component)target).gameObject;
            g.persistent = true;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool persistent;

        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        /// <summary>
        /// Only Awake is sent on adding; Unity also sends OnEnable to the new behaviour.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { name = name, gameObject = this };
            components.Add(component);
            component.Send("Awake");
            return component;
        }

        /// <summary>
        /// Only the flag changes here; Unity also sends OnEnable or OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// A name that no component has is silently ignored here, while Unity by default logs an
        /// error when a message finds no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
            {
                c.Send(methodName);
            }
        }

        internal static IEnumerable<T> Active<T>()
        {
            return all.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>();
        }

        internal void Destroy()
        {
            destroyed = true;
            components.ForEach(c => c.destroyed = true);
            all.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }

        // Unity finds its messages by name, whatever their access.
        internal void Send(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)?.Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        internal readonly List<Coroutine> routines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            if (coroutine.Advance())
            {
                routines.Add(coroutine);
            }
            return coroutine;
        }

        public void StopAllCoroutines()
        {
            routines.Clear();
        }
    }

    public sealed class Coroutine
    {
        readonly IEnumerator routine;
        internal readonly int startFrame = Time.frameCount;
        float wait;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        // Runs to the next yield; false once the routine has ended.
        internal bool Advance()
        {
            if (!routine.MoveNext())
            {
                return false;
            }
            // Only WaitForSeconds delays. Any other yielded value, a Coroutine included, resumes
            // on the next frame, whereas Unity waits for a yielded Coroutine to finish.
            wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
            return true;
        }

        internal bool Step()
        {
            wait -= Time.deltaTime;
            return wait > 0 || Advance();
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
