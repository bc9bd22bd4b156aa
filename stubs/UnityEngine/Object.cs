// Stand-in for the Unity engine (not Unity's code): objects, the scene's GameObjects, Destroy and
// Instantiate, written from the scripts' calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>The object leaves the scene at the end of the frame, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go && !go.destroyed && !Host.destroying.Contains(go))
                Host.destroying.Add(go);
        }

        /// <summary>A copy of the object with copies of its components and their field values, its tag
        /// and scale, placed at the given position and rotation.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, activeSelf = source.activeSelf };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (var component in source.components.Where(c => !(c is Transform)))
                copy.components.Add(component.CopyTo(copy));
            return copy as T;
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        private readonly Transform ownTransform;

        public string tag = "Untagged";
        public bool activeSelf { get; internal set; } = true;

        /// <summary>A new GameObject joins the scene.</summary>
        public GameObject(string name = "GameObject")
        {
            this.name = name;
            ownTransform = new Transform { gameObject = this };
            components.Add(ownTransform);
            live.Add(this);
        }

        /// <summary>Throws once the object is destroyed, as Unity does.</summary>
        public Transform transform => destroyed
            ? throw new System.InvalidOperationException("The object of type 'GameObject' has been destroyed but you are still trying to access it.")
            : ownTransform;

        public GameObject gameObject => this;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component
        {
            var component = (T)System.Activator.CreateInstance(typeof(T), true);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            live.Where(o => o.activeSelf && o.tag == tag).ToArray();

        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

        /// <summary>Calls the named method on every script of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
                Host.Call(script, methodName, value);
        }
    }
}
