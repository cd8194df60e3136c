/*
 * Moves a second player with the room player's key chain and speed but Left, Right, Up and Down
 * animator flags; E held in a tv1 zone plays the tv1 clip on otherObj, and Update jumps between
 * scenes 0 to 3 on single key presses.
 */
using UnityEngine;

public class player2 : MonoBehaviour {
	
	private Animator anim;
	public GameObject otherObj;
	
	/// <summary>
	/// World units per second, written straight into velocity.
	/// </summary>
	private float velo = 0.7f;
	
	void Start () {
		Screen.showCursor = false;
		anim = GetComponent<Animator>();
	}
	/// <summary>
	/// Runs every physics step while overlapping, so holding E calls Play on each step.
	/// </summary>
	void OnTriggerStay2D(Collider2D target) {
		if (target.tag == "tv1" && Input.GetKey("e")) {
			otherObj.animation.Play("tv1");
		}
	}
	void FixedUpdate () {
		// First held key wins: arrows before WASD, then left, right, up, down; with none held the
		// body stops and all four flags are cleared.
		if(Input.GetKey(KeyCode.LeftArrow)) {
			rigidbody2D.velocity = new Vector3(-velo, 0, 0);
			anim.SetBool("Left", true);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
		else if (Input.GetKey(KeyCode.RightArrow)) {
			rigidbody2D.velocity = new Vector3(velo, 0, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", true);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
		
		else if (Input.GetKey(KeyCode.UpArrow)) {
			rigidbody2D.velocity = new Vector3(0, velo, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", true);
			anim.SetBool("Down", false);
		}
		else if (Input.GetKey(KeyCode.DownArrow)) {
			rigidbody2D.velocity = new Vector3(0, -velo, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", true);
		}
		
		
		else if (Input.GetKey("a")) {
			rigidbody2D.velocity = new Vector3(-velo, 0, 0);
			anim.SetBool("Left", true);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
		else if (Input.GetKey("d")) {
			rigidbody2D.velocity = new Vector3(velo, 0, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", true);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
		else if (Input.GetKey("w")) {
			rigidbody2D.velocity = new Vector3(0, velo, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", true);
			anim.SetBool("Down", false);
		}
		else if (Input.GetKey("s")) {
			rigidbody2D.velocity = new Vector3(0, -velo, 0);
			rigidbody2D.velocity = new Vector3(0, -velo, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", true);
		}
		
		
		else {
			rigidbody2D.velocity = new Vector3(0, 0, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
	}
	// Presses are read once a frame, here: a frame may run no physics step or several.
	void Update () {
		// Keys map to scenes: R to 0, P to 1, T to 2, Z to 3.
		if(Input.GetKeyDown(KeyCode.P)) {
			Application.LoadLevel(1);
		}
		if(Input.GetKeyDown(KeyCode.R)) {
			Application.LoadLevel(0);
		}
		if(Input.GetKeyDown(KeyCode.T)) {
			Application.LoadLevel(2);
		}
		if(Input.GetKeyDown(KeyCode.Z)) {
			Application.LoadLevel(3);
		}
		// P is tested a second time, so the press that loads scene 1 also calls Play for trip_2 in
		// the same frame.
		if(Input.GetKeyDown(KeyCode.P)) {
			animation.Play("trip_2");
		}
	}
	
	
}
