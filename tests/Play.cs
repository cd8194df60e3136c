using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time, each building its own scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives a scene built as the start builds it, through the engine's frame loop.
/// </summary>
public abstract class Play {
	protected Scene scene;

	protected void Build (string scripts) {
		scene = new Scene(scripts.Split(' '));
	}

	protected static void Frame (params KeyCode[] keys) {
		Engine.Frame(keys);
	}

	protected static void Frames (int count, params KeyCode[] keys) {
		for (int i = 0; i < count; i++)
			Engine.Frame(keys);
	}

	// Held for one frame, then let go.
	protected static void Press (params KeyCode[] keys) {
		Engine.Frame(keys);
		Engine.Frame(new KeyCode[0]);
	}

	protected GameObject Named (string name) {
		return scene.objects.First(o => o.name == name);
	}

	protected static List<(int level, bool additive)> Levels {
		get { return Application.levelsAsked; }
	}

	protected AudioSource Sound (string clip) {
		return scene.main.GetComponents<AudioSource>().First(s => s.clip != null && s.clip.name == clip);
	}

	protected Vector2 Velocity {
		get { return scene.main.GetComponent<Rigidbody2D>().velocity; }
	}

	protected IReadOnlyDictionary<string, bool> Flags {
		get { return scene.main.GetComponent<Animator>().flags; }
	}
}
