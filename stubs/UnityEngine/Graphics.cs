// Engine stand-in: the rendering, animation and physics types the code names. Nothing is drawn:
// each keeps the values set on it; a camera ray hits nothing, as no scene geometry is loaded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width;
        public int height;
        public int anisoLevel;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public bool LoadImage(byte[] data)
        {
            // This only checks that the data is non-empty: nothing is decoded, and width and
            // height keep their constructor values. Unity decodes PNG or JPG data, resizes the
            // texture to match and returns false on data it cannot read.
            return data != null && data.Length > 0;
        }

        public void Apply()
        {
        }
    }

    public class RenderTexture : Texture
    {
        public int depth;
        public int antiAliasing = 1;
        public bool isPowerOfTwo;

        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public bool Create()
        {
            return true;
        }

        public void Release()
        {
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Texture mainTexture;
        public Vector2 mainTextureOffset;
        public Color color = Color.white;

        public void SetTexture(string propertyName, Texture texture)
        {
            textures[propertyName] = texture;
            if (propertyName == "_MainTex")
            {
                mainTexture = texture;
            }
        }

        public Texture GetTexture(string propertyName)
        {
            Texture t;
            return textures.TryGetValue(propertyName, out t) ? t : null;
        }
    }

    public class Renderer : Component
    {
        private Material _material;
        public bool enabled = true;

        public Material material
        {
            get { return _material ?? (_material = new Material()); }
            set { _material = value; }
        }

        public Material sharedMaterial
        {
            // This reads and writes the same material as material. In Unity, reading material
            // gives the renderer its own copy of sharedMaterial.
            get { return material; }
            set { material = value; }
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main;
        public float orthographicSize = 1f;
        public bool orthographic;
        public float fieldOfView = 60f;
        public float depth;
        public int cullingMask = -1;
        public RenderTexture targetTexture;

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(position, Vector3.forward);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            // The point comes back unchanged whatever the camera's settings. Unity converts
            // between world and screen space through the camera's transform and projection.
            return position;
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }

        public void Render()
        {
        }
    }

    public class AnimationState
    {
        public float speed = 1f;
    }

    public class Animation : Behaviour
    {
        public string playing;
        public bool wrapMode;

        /// <summary>The clip's state; null, as the blank placeholders hold no clips.</summary>
        public AnimationState this[string name]
        {
            get { return null; }
        }

        public bool Play()
        {
            return true;
        }

        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }

        public void CrossFade(string animation)
        {
            playing = animation;
        }

        public void CrossFade(string animation, float fadeLength)
        {
            playing = animation;
        }

        public void Stop()
        {
            playing = null;
        }

        public bool IsPlaying(string name)
        {
            return playing == name;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
    }

    public class ParticleEmitter : Component
    {
        public bool emit;
        public bool enabled = true;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
        public float distance;

        public Transform transform
        {
            get { return collider != null ? collider.transform : null; }
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = default(RaycastHit);
            return false;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(ray, out hitInfo);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            return Raycast(ray, out hitInfo);
        }
    }

    public static class GUI
    {
        public static bool Button(Rect position, string text)
        {
            return false;
        }
    }
}

namespace UnityEngine.Internal
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class DefaultValueAttribute : Attribute
    {
        public DefaultValueAttribute(string value)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExcludeFromDocsAttribute : Attribute
    {
    }
}
