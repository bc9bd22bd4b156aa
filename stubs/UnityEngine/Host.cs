// Stand-in for the Unity host (not Unity's code): the frame loop that Unity runs for the scripts,
// scene loads, and the collisions that Unity's physics would deliver.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> destroying = new List<GameObject>();
        internal static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        internal static double time;
        internal static int scene;
        internal static int? sceneToLoad;
        private static readonly HashSet<string> logged = new HashSet<string>();

        /// <summary>The host's part of a scene load: creates the objects of the scene with this build
        /// index.</summary>
        private static Action<int> sceneBuilder;

        /// <summary>A fresh start at the given scene: no objects, no pending calls, time as at start.
        /// PlayerPrefs stay (PlayerPrefs.DeleteAll clears them).</summary>
        public static void Start(int buildIndex, Action<int> builder = null)
        {
            foreach (var gameObject in GameObject.live.ToList()) Remove(gameObject);
            destroying.Clear();
            Physics.ignored.Clear();
            ClearInput();
            Time.timeScale = 1f;
            Time.fixedDeltaTime = 0.02f;
            Time.deltaTime = 0;
            time = 0;
            sceneToLoad = null;
            scene = buildIndex;
            sceneBuilder = builder;
            sceneBuilder?.Invoke(buildIndex);
        }

        /// <summary>One frame: Start once before a script's first Update, Update on every active script,
        /// due Invoke calls, rigidbody motion, then the end-of-frame destroys and scene load.</summary>
        public static void Frame(float seconds = 1f / 60)
        {
            Time.deltaTime = seconds * Time.timeScale;
            time += Time.deltaTime;
            var scripts = GameObject.live.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var script in scripts.Where(s => !s.started))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts.Where(s => s.gameObject.activeSelf))
                Call(script, "Update");
            foreach (var call in invokes.Where(i => i.due <= time).ToList())
            {
                invokes.Remove(call);
                Call(call.target, call.method);
            }
            foreach (var body in GameObject.live.Where(o => o.activeSelf).Select(o => o.GetComponent<Rigidbody>()).Where(b => b != null && !b.isKinematic))
                body.transform.position = body.transform.position + body.velocity * Time.deltaTime;
            foreach (var gameObject in destroying) Remove(gameObject);
            destroying.Clear();
            if (sceneToLoad is int index)
            {
                sceneToLoad = null;
                foreach (var gameObject in GameObject.live.ToList()) Remove(gameObject);
                scene = index;
                sceneBuilder?.Invoke(index);
            }
            ClearInput();
        }

        public static void Frames(int count, float seconds = 1f / 60)
        {
            for (int i = 0; i < count; i++) Frame(seconds);
        }

        /// <summary>Delivers OnCollisionEnter to both objects, unless physics ignores their colliders.</summary>
        public static void Collide(GameObject a, GameObject b)
        {
            var colliderA = a.GetComponent<Collider>();
            if (colliderA != null && Physics.ignored.Contains((colliderA, b.GetComponent<Collider>()))) return;
            a.SendMessage("OnCollisionEnter", new Collision(b));
            b.SendMessage("OnCollisionEnter", new Collision(a));
        }

        internal static void Call(MonoBehaviour script, string method, params object[] args)
        {
            var m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try
            {
                m.Invoke(script, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : args, null);
            }
            catch (Exception e)
            {
                // As in Unity, a script's exception is logged and the frame goes on; each is told once.
                if (logged.Add(script.GetType().Name + method + e.Message))
                    Console.Error.WriteLine($"{e.GetType().Name} in {script.GetType().Name}.{method}: {e.Message}");
            }
        }

        private static void Remove(GameObject gameObject)
        {
            gameObject.destroyed = true;
            GameObject.live.Remove(gameObject);
            invokes.RemoveAll(i => i.target.gameObject == gameObject);
        }

        private static void ClearInput()
        {
            Input.touches = new Touch[0];
            Input.mouseButtonsDown.Clear();
            Input.keysDown.Clear();
        }
    }
}
