/*
 * Drives a menu arrow. Update checks the restart key and passes presses to keys with Take, and
 * FixedUpdate calls Step. While the arrow overlaps a trigger tagged pos1 to pos5, OnTriggerStay2D
 * moves the object in fleche one rung up or down, or loads a scene when E is held. The rungs all
 * sit at x = -2 and z = 0, with y running from -0.1731537 at the top down to -1.071807. Holding R
 * loads scene 57 no matter where the arrow is.
 */
using UnityEngine;

public class fleche2 : MonoBehaviour {
	/// <summary>
	/// Must be assigned in the inspector. Every move overwrites its whole position, so any z offset
	/// it had is reset to 0.
	/// </summary>
	public GameObject fleche;
	// The steps' keys, which the triggers read.
	readonly StepKeys keys = new StepKeys(KeyCode.DownArrow, KeyCode.UpArrow, KeyCode.S, KeyCode.W);
	 void Start() {
		Screen.showCursor = false;
	}

	void Update () {
		// This uses GetKey, not GetKeyDown, so the load is requested again every frame while R
		// stays held.
		if(Input.GetKey("r"))
			Application.LoadLevel(57);
		// Unity runs a frame's physics steps before its Update. Presses taken here therefore reach
		// Step in a later frame's FixedUpdate.
		keys.Take();
	}

	void FixedUpdate () {
		keys.Step();
	}
	/// <summary>
	/// Steps take each press once, from keys, so one press moves one step, while E uses GetKey, so
	/// holding it also confirms. The new position puts the cursor over a different trigger, and the
	/// selection follows from the next physics step.
	/// </summary>
	void OnTriggerStay2D(Collider2D target) {
	// Each block tests only its own tag and keys, and the later blocks with the same tag run in
	// the same call. For example, on pos2 with Down and Up both taken in one step, Down first sets
	// y to -0.6234952. The Up block runs later, and its -0.1731537 is the position that stays.
	if(target.tag == "pos1") {
			if(keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.4021373f , 0);
		}
		if(Input.GetKey("e")) 
		Application.LoadLevel(56);
		}
		if(target.tag == "pos2") {
		if(keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.6234952f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos3") {
		if(keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.8448546f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos3") {
			if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.4021373f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos2") {
		if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.1731537f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos4") {
		if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.6234952f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos1") {
			if(keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.4021373f , 0);
		}
		if(Input.GetKey("e")) 
		Application.LoadLevel(56);
		}
		if(target.tag == "pos2") {
		if(keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.6234952f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos3") {
		if(keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.8448546f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos3") {
			if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.4021373f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos2") {
		if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.1731537f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos4") {
		if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.6234952f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos1") {
			if(keys.GetKeyDown(KeyCode.S)) {
			fleche.transform.position = new Vector3(-2f, -0.4021373f , 0);
		}
		if(Input.GetKey("e")) 
		Application.LoadLevel(56);
		}
		if(target.tag == "pos2") {
		if(keys.GetKeyDown(KeyCode.S)) {
			fleche.transform.position = new Vector3(-2f, -0.6234952f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos3") {
		if(keys.GetKeyDown(KeyCode.S)) {
			fleche.transform.position = new Vector3(-2f, -0.8448546f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos3") {
			if(keys.GetKeyDown(KeyCode.W)) {
			fleche.transform.position = new Vector3(-2f, -0.4021373f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos2") {
		if(keys.GetKeyDown(KeyCode.W)) {
			fleche.transform.position = new Vector3(-2f, -0.1731537f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		if(target.tag == "pos4") {
		if(keys.GetKeyDown(KeyCode.W)) {
			fleche.transform.position = new Vector3(-2f, -0.6234952f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(56);
		}
		// These two pos4 moves are tested without an E check. The earlier pos4 blocks already send
		// E to scene 56.
		if(target.tag == "pos4" && keys.GetKeyDown(KeyCode.DownArrow)) {
			fleche.transform.position = new Vector3(-2f, -1.071807f, 0);
		}
		if(target.tag == "pos4" && keys.GetKeyDown(KeyCode.S)) {
			fleche.transform.position = new Vector3(-2f, -1.071807f, 0);
		}
		// pos5 is the bottom rung. It has only Up and W moves, back to -0.8448546, and E loads
		// scene 65 instead of 56. pos1 has no Up move in the same way, so the arrow cannot leave
		// either end.
		if(target.tag == "pos5") {
		if(keys.GetKeyDown(KeyCode.UpArrow)) {
			fleche.transform.position = new Vector3(-2f, -0.8448546f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(65);
		}
		if(target.tag == "pos5") {
		if(keys.GetKeyDown(KeyCode.W)) {
			fleche.transform.position = new Vector3(-2f, -0.8448546f , 0);
		}
		if(Input.GetKey("e"))
		Application.LoadLevel(65);
		}
	}
	}
