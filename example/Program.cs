/*
 * Runs the game's scripts from a terminal. The command line builds one Scene. Each line of
 * standard input is then parsed into keys to hold, contacts to make or end, and a count of frames,
 * which drive Engine.Frame. State renders the scene as key and value pairs before and after those
 * frames, and Changes prints only the pairs that differ. The levels counter lasts across lines and
 * indexes Application.levelsAsked, so each level request is printed once, on the line whose frames
 * made it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The game's start: builds one scene for the scripts named on the command line, then reads one
/// line a frame from standard input and prints what changed.
/// </summary>
public static class Program {

	public static int Main (string[] args) {
		Scene scene;
		try {
			scene = new Scene(args);
		} catch (Exception e) when (e is ArgumentException || e is FormatException) {
			Console.Error.WriteLine(e.Message);
			Console.Error.WriteLine("usage: SCRIPT [SCRIPT...] [FIELD=x,y,z]; then one line a frame: keys held, touch TAG, leave TAG, wait SECONDS");
			return 2;
		}
		int levels = 0, frame = 0;
		string line;
		while ((line = Console.ReadLine()) != null) {
			List<KeyCode> keys = new List<KeyCode>();
			List<(bool touch, string tag)> contacts = new List<(bool touch, string tag)>();
			int frames = 1;
			string unknown = null;
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < words.Length; i++) {
				KeyCode key;
				float seconds;
				if ((words[i] == "touch" || words[i] == "leave") && i + 1 < words.Length)
					contacts.Add((words[i] == "touch", words[++i]));
				else if (words[i] == "wait" && i + 1 < words.Length && float.TryParse(words[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
					// At 0.02 seconds a frame, "wait 1" gives 50 frames and "wait 0.01" rounds 0.5
					// to 0, so that line runs no frame. A later wait on the same line replaces an
					// earlier one.
					frames = (int) Math.Round(seconds / Engine.frameTime);
					i++;
				}
				else if (char.IsLetter(words[i][0]) && Enum.TryParse(words[i], true, out key) && Enum.IsDefined(key))
					keys.Add(key);
				else
					unknown = unknown ?? words[i];
			}
			// A line with any unknown word applies none of its contacts and does not advance the
			// frame count.
			if (unknown != null) {
				Console.WriteLine("unknown key " + unknown + ": no frame run");
				continue;
			}
			foreach ((bool touch, string tag) in contacts) {
				if (touch)
					scene.Touch(tag);
				else
					scene.Leave(tag);
			}
			// Taken after the contacts: an object made for one is new to the scene, not a change.
			List<(string key, string value)> before = State(scene);
			// The same keys are held on every frame of the line, so Input.GetKeyDown is true only
			// on the first of them. E held on two lines in a row counts as a press on the first
			// line only.
			for (int f = 0; f < frames; f++, frame++)
				Engine.Frame(keys);
			List<(string key, string value)> after = State(scene);
			List<string> changes = Changes(before, after);
			for (; levels < Application.levelsAsked.Count; levels++)
				changes.Add((Application.levelsAsked[levels].additive ? "additive level " : "level ") + Application.levelsAsked[levels].level);
			Console.WriteLine("frame " + frame + ": " + (changes.Count == 0 ? "nothing new" : string.Join(", ", changes)));
		}
		return 0;
	}

	/// <summary>
	/// What the scene shows, a line a thing. Flags are listed while on, sounds and animations once
	/// started; a tab parts a value from the play count that tells a new start.
	/// </summary>
	static List<(string key, string value)> State (Scene scene) {
		List<(string key, string value)> state = new List<(string key, string value)>();
		state.Add(("time scale", Number(Time.timeScale)));
		state.Add(("cursor", Screen.showCursor ? "shown" : "hidden"));
		foreach (GameObject o in scene.objects) {
			// Scene keeps its own list, so a destroyed object stays listed as "destroyed". The
			// test uses Object's implicit bool conversion.
			state.Add((o.name, !o ? "destroyed" : o.activeSelf ? "shown" : "hidden"));
			if (!o)
				continue;
			state.Add((o.name + " position", Vector(o.transform.position.x, o.transform.position.y, o.transform.position.z)));
			state.Add((o.name + " rotation", Vector(o.transform.eulerAngles.x, o.transform.eulerAngles.y, o.transform.eulerAngles.z)));
			Rigidbody2D body = o.GetComponent<Rigidbody2D>();
			if (body != null)
				state.Add((o.name + " velocity", Vector(body.velocity.x, body.velocity.y)));
			Animator animator = o.GetComponent<Animator>();
			if (animator != null)
				foreach (KeyValuePair<string, bool> flag in animator.flags.Where(f => f.Value))
					state.Add((o.name + " flag " + flag.Key, "on"));
			Animation animation = o.GetComponent<Animation>();
			if (animation != null && animation.plays > 0)
				state.Add((o.name + " plays", animation.playing + "\t" + animation.plays));
			foreach (AudioSource source in o.GetComponents<AudioSource>().Where(s => s.plays > 0))
				state.Add(("sound " + source.clip.name, (source.isPlaying ? "started\t" : "stopped\t") + source.plays));
		}
		return state;
	}

	static List<string> Changes (List<(string key, string value)> before, List<(string key, string value)> after) {
		Dictionary<string, string> was = new Dictionary<string, string>(), now = new Dictionary<string, string>();
		before.ForEach(e => was[e.key] = e.value);
		after.ForEach(e => now[e.key] = e.value);
		// For example, "bag plays" going from "open\t1" to "open\t2" prints "bag plays open".
		List<string> changes = after.Where(e => !was.ContainsKey(e.key) || was[e.key] != e.value)
			.Select(e => e.key + " " + e.value.Split('\t')[0]).ToList();
		// A flag no longer listed went off.
		changes.AddRange(before.Where(e => !now.ContainsKey(e.key) && e.key.Contains(" flag ")).Select(e => e.key + " off"));
		return changes;
	}

	static string Number (float value) {
		// The invariant culture always writes a decimal point, so 0.7f prints as "0.7".
		return value.ToString("G7", CultureInfo.InvariantCulture);
	}

	static string Vector (params float[] values) {
		return "(" + string.Join(", ", values.Select(Number)) + ")";
	}
}
