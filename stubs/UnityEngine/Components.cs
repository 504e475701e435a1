// Stands in for Unity: the built-in components the scripts use. They keep their state for the host
// and the tests to read; nothing is drawn or heard. Rigidbody moves its object with plain gravity and
// forces, and NavMeshAgent walks straight to its destination. Written from the scripts' calls.
using System;

namespace UnityEngine
{
    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2,
        FreezePositionY = 4,
        FreezePositionZ = 8,
        FreezeRotationX = 16,
        FreezeRotationY = 32,
        FreezeRotationZ = 64,
        FreezePosition = 14,
        FreezeRotation = 112,
        FreezeAll = 126
    }

    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public bool freezeRotation;
        public RigidbodyConstraints constraints;
        internal Vector3 velocity;

        /// <summary>A force over one fixed step, on a body of mass 1.</summary>
        public void AddForce(float x, float y, float z)
        {
            velocity = velocity + new Vector3(x, y, z) * Motor.sabit_adim;
        }

        /// <summary>One physics step: gravity, then the move, on the axes not frozen.</summary>
        internal void adim(float dt)
        {
            if (useGravity) velocity.y -= 9.81f * dt;
            if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) velocity.x = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) velocity.y = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) velocity.z = 0;
            transform.position = transform.position + velocity * dt;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        /// <summary>Half sizes of the shape, centred on the object's position.</summary>
        internal virtual Vector3 yari_boyut() { return Vector3.zero; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1, 1, 1);
        internal override Vector3 yari_boyut() { return size * 0.5f; }
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
        internal override Vector3 yari_boyut() { return new Vector3(radius, radius, radius); }
    }

    public class CapsuleCollider : Collider
    {
        public float radius = 0.5f;
        public float height = 2f;
        internal override Vector3 yari_boyut() { return new Vector3(radius, height * 0.5f, radius); }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class MeshRenderer : Renderer { }

    public class Animation : Behaviour
    {
        /// <summary>The clip playing (null when stopped) and how many times Play was called.</summary>
        public string oynayan;
        public int oynatma_sayisi;

        public bool Play() { return Play("varsayilan"); }

        public bool Play(string animation)
        {
            oynayan = animation;
            oynatma_sayisi++;
            return true;
        }

        public void Stop() { oynayan = null; }

        public void Stop(string name)
        {
            if (oynayan == name) oynayan = null;
        }
    }

    public class AudioSource : Behaviour
    {
        public int oynatma_sayisi;
        public void Play() { oynatma_sayisi++; }
    }

    public class ParticleSystem : Component
    {
        public bool loop = true;
        public float startSpeed;
        public float startSize;
        public Color startColor;
        public bool oynuyor;
        public void Play() { oynuyor = true; }
        public void Stop() { oynuyor = false; }
    }

    public class Light : Behaviour
    {
        public float range = 10f;
        public float intensity = 1f;
        public float bounceIntensity = 1f;
    }

    public class Terrain : Behaviour { }

    public class Canvas : Behaviour { }

    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        public Vector3 destination;
        internal bool hedefli;

        public bool SetDestination(Vector3 target)
        {
            destination = target;
            hedefli = true;
            return true;
        }

        /// <summary>Walks straight toward the destination, speed units a second.</summary>
        internal void adim(float dt)
        {
            if (!hedefli) return;
            Vector3 fark = destination - transform.position;
            float yol = speed * dt;
            transform.position = fark.magnitude <= yol ? destination : transform.position + fark.normalized * yol;
        }
    }

    public struct RaycastHit { }
}
