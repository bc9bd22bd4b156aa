// Stand-in for the Unity engine (not Unity's code): components, scripts and the Transform, written
// from the scripts' calls.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal virtual Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Calls the named method after the given seconds of scaled game time.</summary>
        public void Invoke(string methodName, float time) => Host.invokes.Add((this, methodName, Host.time + time));

        internal override Component CopyTo(GameObject owner)
        {
            var copy = (MonoBehaviour)base.CopyTo(owner);
            copy.started = false;
            return copy;
        }
    }

    /// <summary>Position and rotation are kept relative to the parent, so a child keeps its offset
    /// from it.</summary>
    public class Transform : Component
    {
        private Vector3 localPosition;
        private Quaternion localRotation = Quaternion.identity;
        private Transform parentTransform;

        public Vector3 localScale = new Vector3(1, 1, 1);

        public Transform parent
        {
            get => parentTransform;
            set
            {
                var worldPosition = position;
                var worldRotation = rotation;
                parentTransform = value;
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 up => rotation * new Vector3(0, 1, 0);

        /// <summary>Moves along the object's own axes.</summary>
        public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);

        /// <summary>Turns about the object's own axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
    }
}
