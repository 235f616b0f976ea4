// Stand-in for the Unity engine's built-in components (Animation, Renderer, Material, Collider,
// Collision, ParticleSystem, TextMesh): they keep the state set on them; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        // The clip playing now and the clips queued after it.
        public string playingClip { get; private set; }
        public readonly List<string> queuedClips = new List<string>();

        public bool Play(string clipName)
        {
            playingClip = clipName;
            queuedClips.Clear();
            return true;
        }
        public void PlayQueued(string clipName) { queuedClips.Add(clipName); }
        public void CrossFade(string clipName, float fadeLength) { playingClip = clipName; }
        public bool IsPlaying(string clipName) { return playingClip == clipName; }
    }

    public class Material
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        public Material material { get; set; }
        public Material sharedMaterial { get; set; }
        public Renderer() { material = new Material(); sharedMaterial = new Material(); }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }
    }

    // What a collision message carries: the other object.
    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; private set; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public int particleCount { get; private set; }
        public void Play() { isPlaying = true; particleCount++; }
        public void Stop() { isPlaying = false; }
        public void Clear() { particleCount = 0; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }
}
