// Stand-in for the Unity engine, not the engine: objects, components and scripts, with only the
// members that the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }
		internal bool destroyed;

		// Gone at the end of the frame, as in the engine.
		public static void Destroy (Object obj) {
			Engine.doomed.Add(obj);
		}

		// False once the object is destroyed.
		public static implicit operator bool (Object obj) {
			return !ReferenceEquals(obj, null) && !obj.destroyed;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent(typeof(T));
		}

		// By type name: the engine's types and the game's scripts. Null for an unknown name.
		public Component AddComponent (string className) {
			Type type = Engine.FindType(className);
			return type == null ? null : AddComponent(type);
		}

		Component AddComponent (Type type) {
			Component component = (Component) Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent (string type) {
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T>().ToArray();
		}

		public Animation animation {
			get { return GetComponent<Animation>(); }
		}

		public static GameObject FindWithTag (string tag) {
			return Engine.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Animation animation { get { return gameObject.animation; } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent (string type) {
			return gameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void StartCoroutine (IEnumerator routine) {
			Engine.StartCoroutine(this, routine);
		}
	}

	public sealed class Transform : Component {
		public Vector3 position;
		// Euler angles in degrees, each kept in [0, 360).
		public Vector3 eulerAngles;

		// Adds the angles axis by axis, which is exact for turns about one axis.
		public void Rotate (Vector3 eulers) {
			eulerAngles = new Vector3(Wrap(eulerAngles.x + eulers.x), Wrap(eulerAngles.y + eulers.y), Wrap(eulerAngles.z + eulers.z));
		}

		static float Wrap (float angle) {
			angle %= 360f;
			return angle < 0 ? angle + 360f : angle;
		}
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
