// A plain stand-in for the Unity engine: what src/ and example/ call, and no physics.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public static List<Component> scene = new();

        public Component()
        {
            scene.Add(this);
        }
    }

    public class MonoBehaviour : Component
    {
        public static T FindObjectOfType<T>()
        {
            return scene.OfType<T>().First();
        }

        // A scene here holds one body.
        public T GetComponent<T>()
        {
            // Gives the first T in the scene, unlike Unity, which searches only this GameObject.
            return FindObjectOfType<T>();
        }

        public void SendMessage(string methodName, params object[] value)
        {
            GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, value);
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 totalForce;

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
            // Ignores mode and only sums forces; Unity applies them in a physics step.
            totalForce.x += force.x;
            totalForce.y += force.y;
        }
    }

    public class Collider2D : Component
    {
        public string tag;
    }

    public record Collision2D(Collider2D collider);

    public record struct Vector2(float x, float y);

    public enum ForceMode2D { Force }

    public static class Input
    {
        public static string keysDown;

        public static bool GetKeyDown(string name)
        {
            return keysDown.Contains(name);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new();

        public static void LoadScene(string sceneName)
        {
            Component.scene.Clear();
            scenes[sceneName]();
        }
    }
}
