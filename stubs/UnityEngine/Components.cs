// Stand-in for the Unity engine: built-in components. Nothing is drawn, animated or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Orthographic only.</summary>
    public sealed class Camera : Component
    {
        public float orthographicSize = 5f;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float height = 2f * orthographicSize;
            float width = height * Screen.width / Screen.height;
            Vector3 centre = transform.position;
            return new Vector3(centre.x + (position.x / Screen.width - 0.5f) * width,
                centre.y + (position.y / Screen.height - 0.5f) * height, centre.z + position.z);
        }
    }

    public sealed class TextMesh : Component
    {
        public string text;
    }

    public sealed class SpriteRenderer : Component
    {
        public Color color;
    }

    public class Collider : Component
    {
    }

    /// <summary>Runs no animation: it keeps the triggers it was given.</summary>
    public sealed class Animator : Component
    {
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }

    /// <summary>No sound device: playing is a state.</summary>
    public sealed class AudioSource : Component
    {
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
}
