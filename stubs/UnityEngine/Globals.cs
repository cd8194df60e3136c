// Stand-in for the Unity engine, not the engine: input, levels, time and screen, as the game's
// scripts call them. The frame loop sets the keys and the frame time.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public enum KeyCode {
		A, D, E, P, R, S, T, W, Z,
		Return, Space, Escape,
		UpArrow, DownArrow, RightArrow, LeftArrow
	}

	public static class Input {
		internal static HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static HashSet<KeyCode> last = new HashSet<KeyCode>();

		public static bool GetKey (KeyCode key) {
			return held.Contains(key);
		}

		// Held this frame and not the last.
		public static bool GetKeyDown (KeyCode key) {
			return held.Contains(key) && !last.Contains(key);
		}

		// Held last frame and not this one.
		public static bool GetKeyUp (KeyCode key) {
			return last.Contains(key) && !held.Contains(key);
		}

		public static bool GetKey (string name) {
			return GetKey(Named(name));
		}

		public static bool GetKeyDown (string name) {
			return GetKeyDown(Named(name));
		}

		// A key name such as "e".
		static KeyCode Named (string name) {
			KeyCode key;
			if (name.Length > 0 && char.IsLetter(name[0]) && Enum.TryParse(name, true, out key))
				return key;
			throw new ArgumentException("Input Key named: " + name + " is unknown");
		}
	}

	public static class Application {
		// Every level asked for, in order, and whether additively. There is no scene to build.
		public static readonly List<(int level, bool additive)> levelsAsked = new List<(int level, bool additive)>();

		public static void LoadLevel (int index) {
			levelsAsked.Add((index, false));
		}

		public static void LoadLevelAdditive (int index) {
			levelsAsked.Add((index, true));
		}
	}

	public static class Time {
		public static float timeScale = 1;
		// Scaled: the frame's length times the time scale.
		public static float deltaTime { get; internal set; }
		// Frames run since the world was cleared; the frame loop counts them.
		public static int frameCount { get; internal set; }
	}

	public static class Screen {
		public static bool showCursor = true;
	}
}
