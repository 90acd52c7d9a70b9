// Stand-in for the Unity engine: the members the scripts call, and those a host needs to play it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}
	public class Transform { public Vector3 position, localScale; }
	public class GameObject {
		public string tag;
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();
		/// <summary>
		/// Unlike Unity, where this constructor sets the name, here it sets the tag.
		/// </summary>
		public GameObject(string tag) { this.tag = tag; }
		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			// Unity runs Start before the object's first frame update, not inside AddComponent as
			// here.
			Call(component, "Awake");
			Call(component, "Start");
			return component;
		}
		/// <summary>
		/// Unity reports an error when no component receives the message, but here it is silently
		/// skipped.
		/// </summary>
		public void SendMessage(string name, object value) {
			foreach (Component component in components)
				Call(component, name, value);
		}
		internal static void Call(object target, string name, params object[] args) {
			MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(target, args);
		}
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}
	public class MonoBehaviour : Component {
		public void Invoke(string methodName, float time) { Time.Later(time, () => GameObject.Call(this, methodName)); }
	}
	public class Rigidbody2D : Component { public bool isKinematic; }
	public class Camera : Component { public static Camera main; }
	public class Collision2D { public GameObject gameObject; }
	public class AudioClip { public string name; }
	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) { Console.WriteLine("sound: " + clip.name); }
	}
	public static class Random {
		static System.Random random = new System.Random();
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}
	public static class Time {
		// Decimal, so that 1.4 + 0.1 is exactly 1.5.
		static decimal now;
		static List<KeyValuePair<decimal, Action>> due = new List<KeyValuePair<decimal, Action>>();
		internal static void Later(float delay, Action call) { due.Add(new KeyValuePair<decimal, Action>(now + (decimal)delay, call)); }
		public static void Advance(float seconds) {
			now += (decimal)seconds;
			foreach (KeyValuePair<decimal, Action> d in due.Where(d => d.Key <= now).OrderBy(d => d.Key).ToList()) {
				due.Remove(d);
				d.Value();
			}
		}
	}
}
