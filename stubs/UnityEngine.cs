// Plain stand-in for Unity, the host engine: only what the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
		public static void Destroy(Object obj) {
			// Removal here happens immediately, unlike Unity, which destroys the object at the end
			// of the frame.
			if (obj is Component c) c.gameObject.components.Remove(c); else GameObject.all.Remove((GameObject)obj);
		}
	}
	public class GameObject : Object {
		internal static List<GameObject> all = new();
		internal List<Component> components = new();
		public string tag;
		public Transform transform;
		public GameObject gameObject => this;
		public GameObject(string name) {
			this.name = name;
			all.Add(this);
			transform = (Transform)AddComponent(typeof(Transform));
		}
		public static GameObject Find(string name) => all.Find(g => g.name == name);
		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	}
	public class Component : Object {
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));
		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}
	public class MonoBehaviour : Component {}
	public class Transform : Component { public Vector3 position, localPosition; }
	public struct Vector3 { public float z; }
	public class Collider : Component {}
	public class Rigidbody : Component {}
	public class Joint : Component { public Rigidbody connectedBody; public Vector3 connectedAnchor; }
	public class CharacterJoint : Joint {}
	public class AudioClip : Object {}
	public class AudioSource : Component {
		public AudioClip clip;
		public void PlayOneShot(AudioClip clip, float volume) => Console.WriteLine(clip.name + " plays at volume " + volume);
	}
	/// <summary>
	/// The seconds argument is ignored, unlike Unity, where a coroutine resumes only after that
	/// time passes.
	/// </summary>
	public class WaitForSeconds { public WaitForSeconds(float seconds) {} }
}
