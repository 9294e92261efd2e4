// Stands in for the Unity engine, which can't run here: only the members the game scripts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Every GameObject goes into one static list, messages go out by reflection, and LoadLevel,
	/// Quit and key input are kept in static fields.
	/// </summary>
	public enum KeyCode { Escape, Home }
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }
	public record struct Rect(float x, float y, float width, float height);
	public struct Vector2 { public float x, y; }

	public class Object {
		public string name;
		/// <summary>
		/// Gives an empty GameObject with only a new name, unlike Unity, which copies the object
		/// and its components.
		/// </summary>
		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
	}

	public class GameObject : Object {
		static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string tag;
		public bool active = true;
		public GameObject(string name) { this.name = name; all.Add(this); }
		public void SetActive(bool value) { active = value; }
		public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Also finds inactive objects, unlike Unity, which finds only active ones.
		/// </summary>
		public static GameObject Find(string name) => all.FindLast(o => o.name == name);
		public static GameObject FindWithTag(string tag) => all.FindLast(o => o.tag == tag);
		public void SendMessage(string methodName, SendMessageOptions options = SendMessageOptions.RequireReceiver) {
			int handled = 0;
			foreach (Component c in components)
				if (c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) is MethodInfo m) { m.Invoke(c, null); handled++; }
			if (handled == 0 && options == SendMessageOptions.RequireReceiver) throw new MissingMethodException(name, methodName);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public GUIText guiText => gameObject.GetComponent<GUIText>();
		public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
	}
	public class MonoBehaviour : Component { }
	public class GUIText : Component { public Font font; }
	public class GUITexture : Component { public Rect pixelInset; }
	public class Font : Object { }
	public class AudioClip : Object { }
	public class AudioSource : Component {
		public AudioClip clip;
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public static class Screen {
		public static int width, height;
		public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
	}

	public static class Application {
		public static string loadedLevelName;
		public static bool hasQuit;
		public static void LoadLevel(string name) { loadedLevelName = name; }
		public static void Quit() { hasQuit = true; }
	}

	public static class Input {
		public static KeyCode? keyDown;
		public static bool GetKeyDown(KeyCode key) => keyDown == key;
	}

	public static class Resources {
		public static Object Load(string path) {
			string file = Directory.GetFiles(AppContext.BaseDirectory + "Resources", path + ".*").FirstOrDefault();
			return file == null ? null : file.EndsWith(".prefab") ? new GameObject(path) : new AudioClip { name = path };
		}
	}
}
