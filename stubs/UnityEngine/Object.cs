/*
 * Stand-in for the Unity engine, not the engine: objects, components and messages, with only the
 * members the game scripts call. A GameObject belongs to the current scene from its creation on;
 * a message reaches every MonoBehaviour of an active object, whatever the method's visibility.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		/// <summary>
		/// Only null reads false here, whereas in Unity a destroyed object also reads false.
		/// </summary>
		public static implicit operator bool (Object o) {
			return o != null;
		}
	}

	public enum SendMessageOptions { DontRequireReceiver }

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
		public Component GetComponent (Type type) {
			return gameObject.GetComponent(type);
		}
		public Component GetComponent (string type) {
			return gameObject.components.Find(c => c.GetType().Name == type);
		}
		// This object and its descendants, inactive ones left out.
		public Component[] GetComponentsInChildren (Type type) {
			List<Component> found = new List<Component>();
			Collect(transform, type, found);
			return found.ToArray();
		}
		static void Collect (Transform t, Type type, List<Component> found) {
			if (!t.gameObject.activeInHierarchy)
				return;
			found.AddRange(t.gameObject.components.FindAll(type.IsInstanceOfType));
			foreach (Transform child in t.children)
				Collect(child, type, found);
		}
		public void SendMessage (string methodName, SendMessageOptions options) {
			gameObject.Send(methodName);
		}
	}

	public class MonoBehaviour : Component {
		internal bool awake, started;

		public static void print (object message) {
			Console.WriteLine(message);
		}
		// Calls the named method if this script has one taking args, as the engine does by name.
		internal void Call (string method, params object[] args) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null && m.GetParameters().Length == args.Length)
				m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute {
		public AddComponentMenu (string menuName) {
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform>();
			Host.scene.Add(this);
		}
		public Transform transform { get { return (Transform)components[0]; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		/// <summary>
		/// Only the flag changes: unlike Unity, no OnEnable or OnDisable is sent.
		/// </summary>
		public void SetActive (bool value) {
			activeSelf = value;
		}
		public T GetComponent<T> () where T : Component {
			return (T)GetComponent(typeof(T));
		}
		public Component GetComponent (Type type) {
			return components.Find(type.IsInstanceOfType);
		}
		public Component AddComponent (Type type) {
			// Unity runs Awake as soon as a script is added to an active object, but here Awake
			// and Start wait for the next Host.Frame.
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}
		public static GameObject Find (string name) {
			return Host.scene.Find(g => g.name == name && g.activeInHierarchy);
		}
		internal void Send (string method, params object[] args) {
			if (!activeInHierarchy)
				return;
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour)
					((MonoBehaviour)c).Call(method, args);
		}
	}
}
