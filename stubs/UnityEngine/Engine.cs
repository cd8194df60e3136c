// Stand-in for the Unity engine, not the engine: its frame loop, and the calls that a host needs to
// drive it (run a frame with keys held, put two colliders in contact or part them, clear the world).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		// One frame, and one physics step, in seconds.
		public const float frameTime = 0.02f;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		static readonly List<Contact> contacts = new List<Contact>();
		static readonly List<Routine> routines = new List<Routine>();

		sealed class Contact {
			public Collider2D a, b;
			public bool entered;

			public bool Live {
				get { return Active(a.gameObject) && Active(b.gameObject); }
			}
		}

		sealed class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public float waited;
		}

		public static void Clear () {
			objects.Clear();
			doomed.Clear();
			contacts.Clear();
			routines.Clear();
			Input.held.Clear();
			Input.last.Clear();
			Application.levelsAsked.Clear();
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Time.frameCount = 0;
			Screen.showCursor = true;
		}

		public static void Touch (Collider2D a, Collider2D b) {
			if (!contacts.Any(c => Joins(c, a, b)))
				contacts.Add(new Contact { a = a, b = b });
		}

		public static void Part (Collider2D a, Collider2D b) {
			contacts.RemoveAll(c => Joins(c, a, b));
		}

		static bool Joins (Contact c, Collider2D a, Collider2D b) {
			return (c.a == a && c.b == b) || (c.a == b && c.b == a);
		}

		// One frame: Start, the physics step while time runs, Update, coroutines, then the
		// destroyed objects go.
		public static void Frame (IEnumerable<KeyCode> held) {
			Input.last = Input.held;
			Input.held = new HashSet<KeyCode>(held);
			Time.frameCount++;
			Time.deltaTime = frameTime * Time.timeScale;
			foreach (MonoBehaviour script in Scripts()) {
				if (!script.started && Runs(script)) {
					script.started = true;
					Send(script, "Start");
				}
			}
			if (Time.timeScale > 0)
				Step();
			Broadcast("Update");
			Resume();
			Sweep();
		}

		static void Step () {
			Broadcast("FixedUpdate");
			foreach (GameObject o in objects.Where(Active)) {
				Rigidbody2D body = o.GetComponent<Rigidbody2D>();
				if (body != null)
					o.transform.position = new Vector3(o.transform.position.x + body.velocity.x * frameTime, o.transform.position.y + body.velocity.y * frameTime, o.transform.position.z);
			}
			// Hiding either object ends a contact; showing both again enters it anew.
			foreach (Contact contact in contacts.ToList()) {
				if (!contact.Live) {
					contact.entered = false;
					continue;
				}
				if (!contact.entered) {
					contact.entered = true;
					Trigger(contact, "OnTriggerEnter2D");
				}
				Trigger(contact, "OnTriggerStay2D");
			}
		}

		// Sent to the scripts on both objects, enabled or not, while the contact lasts.
		static void Trigger (Contact contact, string message) {
			foreach ((Collider2D self, Collider2D other) in new[] { (contact.a, contact.b), (contact.b, contact.a) }) {
				foreach (MonoBehaviour script in self.gameObject.components.OfType<MonoBehaviour>().ToList()) {
					if (!contact.Live)
						return;
					Send(script, message, other);
				}
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			Routine routine = new Routine { owner = owner, body = body };
			if (Advance(routine))
				routines.Add(routine);
		}

		// WaitForSeconds counts scaled time, so a time scale of 0 stalls it.
		static void Resume () {
			foreach (Routine routine in routines.ToList()) {
				if (!Active(routine.owner.gameObject))
					continue;
				WaitForSeconds wait = routine.body.Current as WaitForSeconds;
				if (wait != null) {
					routine.waited += Time.deltaTime;
					if (routine.waited < wait.seconds - 0.0001f)
						continue;
				}
				routine.waited = 0;
				if (!Advance(routine))
					routines.Remove(routine);
			}
		}

		static bool Advance (Routine routine) {
			try {
				return routine.body.MoveNext();
			} catch (Exception e) {
				Console.Error.WriteLine(e);
				return false;
			}
		}

		static void Sweep () {
			foreach (Object obj in doomed) {
				obj.destroyed = true;
				GameObject gone = obj as GameObject;
				if (gone != null) {
					objects.Remove(gone);
					foreach (Component component in gone.components)
						component.destroyed = true;
					contacts.RemoveAll(c => c.a.gameObject == gone || c.b.gameObject == gone);
				} else {
					((Component) obj).gameObject.components.Remove((Component) obj);
				}
			}
			routines.RemoveAll(r => r.owner.destroyed);
			doomed.Clear();
		}

		// To every enabled script on an active object, checked at its turn.
		static void Broadcast (string name) {
			foreach (MonoBehaviour script in Scripts())
				if (Runs(script))
					Send(script, name);
		}

		static List<MonoBehaviour> Scripts () {
			return objects.Where(Active).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool Active (GameObject o) {
			return o.activeSelf && !o.destroyed;
		}

		static bool Runs (MonoBehaviour script) {
			return script.enabled && Active(script.gameObject) && !script.destroyed;
		}

		// The engine calls a script's methods by name, private ones too.
		static void Send (MonoBehaviour script, string name, params object[] args) {
			MethodInfo method = null;
			for (Type type = script.GetType(); method == null && type != typeof(MonoBehaviour); type = type.BaseType)
				method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
			if (method == null)
				return;
			try {
				method.Invoke(script, args);
			} catch (TargetInvocationException e) {
				// The engine logs a script's error and goes on with the frame.
				Console.Error.WriteLine(e.InnerException);
			}
		}

		// Engine types first, then the game's scripts in the loaded assemblies.
		internal static Type FindType (string name) {
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a != typeof(Engine).Assembly)) {
				Type[] types;
				try {
					types = assembly.GetTypes();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where(t => t != null).ToArray();
				}
				Type found = types.FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
