// Stand-in for the Unity engine's scene and media components and assets (Camera, Screen, Animator,
// AnimationClip, Sprite, SpriteRenderer, Debug, and UnityEngine.U2D.SpriteAtlas): plain holders of
// the values that the game's scripts read and set; nothing is drawn or animated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Screen
    {
        public static int height { get; set; } = 1080;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5;

        /// <summary>The first enabled camera of an active object.</summary>
        public static Camera main
        {
            get { return FindObjectOfType<Camera>(); }
        }
    }

    public class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public bool GetBool(string name)
        {
            bool value;
            bools.TryGetValue(name, out value);
            return value;
        }

        public void SetBool(string name, bool value)
        {
            bools[name] = value;
        }
    }

    public class AnimationClip : Object
    {
        public float length { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        private readonly Sprite[] sprites;

        public SpriteAtlas(params Sprite[] sprites)
        {
            this.sprites = sprites;
        }

        public int spriteCount
        {
            get { return sprites.Length; }
        }

        public Sprite GetSprite(string name)
        {
            return Array.Find(sprites, s => s.name == name);
        }
    }
}
