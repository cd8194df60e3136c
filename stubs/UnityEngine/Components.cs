// Stand-in for the Unity engine, not the engine: the engine's components, assets and vectors that the
// game's scripts call. Nothing is drawn or heard; each keeps the state that the engine would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public sealed class Animator : Behaviour {
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		// The flags set so far, for the host to read.
		public IReadOnlyDictionary<string, bool> flags { get { return bools; } }

		public void SetBool (string name, bool value) {
			bools[name] = value;
		}
	}

	public sealed class Animation : Behaviour {
		// The clip last started, and how many times one was, for the host to read.
		public string playing { get; private set; }
		public int plays { get; private set; }

		public void Play (string animation) {
			playing = animation;
			plays++;
		}
	}

	public sealed class AudioClip : Object {
		// In seconds.
		internal float length;
	}

	public sealed class AudioSource : Behaviour {
		public AudioClip clip;
		// How many times the clip was started, for the host to read.
		public int plays { get; private set; }
		bool started;
		float ends;

		// Until the clip's end in real time, which a time scale of 0 does not stop.
		public bool isPlaying {
			get { return started && Now() < ends - 0.0001f; }
		}

		static float Now () {
			return Time.frameCount * Engine.frameTime;
		}

		// With no clip it plays nothing; started again, it plays from the start.
		public void Play () {
			if (clip == null)
				return;
			started = true;
			ends = Now() + clip.length;
			plays++;
		}

		public void Stop () {
			started = false;
		}
	}

	public sealed class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public sealed class Collider2D : Behaviour {
	}

	public static class Resources {
		// Finds a file of that name in the Resources folder shipped beside the game, else null.
		// The game ships only sounds there.
		public static Object Load (string path) {
			string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string folder = Path.GetDirectoryName(full);
			if (!Directory.Exists(folder))
				return null;
			string file = Directory.GetFiles(folder, Path.GetFileName(full) + ".*").FirstOrDefault();
			if (file == null)
				return null;
			// A plain WAV file: the bytes a second at 28, the sound's size at 40.
			byte[] wav = File.ReadAllBytes(file);
			return new AudioClip { name = Path.GetFileName(path), length = BitConverter.ToInt32(wav, 40) / (float) BitConverter.ToInt32(wav, 28) };
		}
	}

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2(v.x, v.y);
		}
	}
}
