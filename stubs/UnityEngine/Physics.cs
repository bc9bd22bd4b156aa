// Stand-in for the Unity engine (not Unity's code): rigidbodies, colliders and collisions. Nothing
// detects collisions; the host delivers them (Host.Collide).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>The frame loop moves a non-kinematic body by its velocity; there is no gravity.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        public bool isKinematic;

        /// <summary>One physics step of the force on a body of mass 1.</summary>
        public void AddForce(float x, float y, float z) => velocity = velocity + new Vector3(x, y, z) * Time.fixedDeltaTime;
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }

        public GameObject gameObject { get; }
    }

    public static class Physics
    {
        internal static readonly HashSet<(Collider, Collider)> ignored = new HashSet<(Collider, Collider)>();

        public static void IgnoreCollision(Collider collider1, Collider collider2)
        {
            ignored.Add((collider1, collider2));
            ignored.Add((collider2, collider1));
        }
    }
}
