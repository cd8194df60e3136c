using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Key presses and releases for a physics callback such as OnTriggerStay2D. Physics may step
/// several times in a frame or not at all, so Input.GetKeyDown there would see a press twice or
/// never. Here the first step at or after a frame takes that frame's presses, once.
/// </summary>
public class StepKeys {
	readonly KeyCode[] keys;
	readonly HashSet<KeyCode> downs = new HashSet<KeyCode>(), ups = new HashSet<KeyCode>();
	readonly HashSet<KeyCode> stepDowns = new HashSet<KeyCode>(), stepUps = new HashSet<KeyCode>();
	int taken = -1;

	public StepKeys (params KeyCode[] keys) {
		this.keys = keys;
	}

	/// <summary>
	/// From Update, so that a frame with no physics step keeps its presses for the next step.
	/// </summary>
	public void Take () {
		if (taken == Time.frameCount)
			return;
		taken = Time.frameCount;
		foreach (KeyCode key in keys) {
			if (Input.GetKeyDown(key))
				downs.Add(key);
			if (Input.GetKeyUp(key))
				ups.Add(key);
		}
	}

	/// <summary>
	/// From FixedUpdate, which runs before the step's triggers: they get what was taken since the
	/// last step.
	/// </summary>
	public void Step () {
		Take();
		Hand(downs, stepDowns);
		Hand(ups, stepUps);
	}

	static void Hand (HashSet<KeyCode> from, HashSet<KeyCode> to) {
		to.Clear();
		to.UnionWith(from);
		from.Clear();
	}

	public bool GetKeyDown (KeyCode key) {
		return stepDowns.Contains(key);
	}

	public bool GetKeyUp (KeyCode key) {
		return stepUps.Contains(key);
	}
}
