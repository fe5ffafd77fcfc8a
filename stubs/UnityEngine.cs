// Stand-in for the Unity engine, which can't be had here: a plain stand-in with only what src/, the
// example host and the tests call. What a player would see or hear is printed on standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		// As in Unity, "if (obj)" is true for an object that exists.
		public static implicit operator bool (Object o) {
			return o is not null;
		}
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component>();
		public readonly Transform transform = new Transform();

		public GameObject (string name, params Type[] componentTypes) {
			this.name = name;
			foreach (Type componentType in componentTypes)
				AddComponent(componentType);
		}

		// As in Unity, the new component gets Awake, then OnEnable.
		public Component AddComponent (Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			Call(component, "Awake");
			Call(component, "OnEnable");
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls methodName, public or private, on each component that has it, as the engine sends
		// Start, Update and the mouse messages. Returns whether any component had it.
		public bool SendMessage (string methodName) {
			bool received = false;
			foreach (Component component in components.ToArray())
				received |= Call(component, methodName);
			return received;
		}

		static bool Call (Component component, string methodName) {
			MethodInfo method = component.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			method?.Invoke(component, null);
			return method != null;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		public static void print (object message) {
			Console.WriteLine(message);
		}
	}

	public class Transform {
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class Renderer : Component {
		public readonly Material material = new Material();
	}

	public class Material {
		public Color color = Color.white;
	}

	public record struct Color (float r, float g, float b, float a) {
		public static readonly Color white = new Color(1, 1, 1, 1);
	}

	public record struct Vector3 (float x, float y, float z) {
		public static readonly Vector3 zero = new Vector3(0, 0, 0);
	}

	public static class Random {
		static System.Random generator = new System.Random();

		// Setting the seed starts the sequence anew.
		public static int seed {
			set { generator = new System.Random(value); }
		}

		public static float Range (float min, float max) {
			return min + (float)generator.NextDouble() * (max - min);
		}
	}

	public static class Time {
		// Seconds since the start; the host moves it on each frame.
		public static float time { get; set; }
	}

	public static class Application {
		public static void LoadLevel (int index) {
			Console.WriteLine("Loaded level " + index);
		}

		public static void LoadLevel (string name) {
			Console.WriteLine("Loaded level " + name);
		}

		public static void OpenURL (string url) {
			Console.WriteLine("Opened " + url);
		}

		public static void Quit () {
			Console.WriteLine("Quit");
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume) {
			Console.WriteLine("Played clip " + clip.name + " at volume " + volume);
		}
	}
}

// AdMobPluginScript's using needs the namespace, which another assembly sees only while it holds a
// type; nothing calls Button, since the host sends a button's message itself.
namespace UnityEngine.UI {
	public class Button : MonoBehaviour {
	}
}
