// Stand-in for the Unity engine's built-in components. They keep their state only: nothing is
// drawn, played or simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        /// <summary>Clips played with PlayOneShot, in order.</summary>
        public readonly List<AudioClip> oneShots = new List<AudioClip>();
        /// <summary>
        /// isPlaying stays true here until Stop is called, while in Unity it turns false by itself
        /// once the clip has finished playing.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip c) => oneShots.Add(c);
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour { }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;
    }

    public class Rigidbody : Component { }

    public class Rigidbody2D : Component
    {
        public bool isKinematic;
    }

    public class Mesh : Object
    {
        readonly List<int[]> submeshes = new List<int[]>();
        public Vector3[] normals = new Vector3[0];
        public int subMeshCount => submeshes.Count;
        public int[] GetTriangles(int submesh) => (int[])submeshes[submesh].Clone();
        public void SetTriangles(int[] triangles, int submesh)
        {
            while (submeshes.Count <= submesh) submeshes.Add(new int[0]);
            submeshes[submesh] = (int[])triangles.Clone();
        }
        internal Mesh Copy()
        {
            var m = new Mesh { name = name, normals = (Vector3[])normals.Clone() };
            for (int i = 0; i < subMeshCount; i++) m.SetTriangles(submeshes[i], i);
            return m;
        }
    }

    public class MeshFilter : Component
    {
        Mesh own;
        public Mesh sharedMesh;
        /// <summary>The first read gives this object its own copy of the shared mesh.</summary>
        public Mesh mesh
        {
            // With no shared mesh this stub gives null, unlike Unity, which creates a new empty
            // mesh and assigns it.
            get => own ??= sharedMesh?.Copy();
            set => own = value;
        }
    }
}
