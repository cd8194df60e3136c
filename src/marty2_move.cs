/*
 * Moves a character from held keys in the same priority order as the room controllers, at 1.5
 * units per second. The velocity is set from Update instead of FixedUpdate, and there are no
 * triggers or scene loads.
 */
using UnityEngine;

public class marty2_move : MonoBehaviour {
	
	private Animator anim;
	private float velo = 1.5f;
	
	
	void Start () {
		
		Screen.showCursor = false;
		// The Animator is found by type name. If the object has none, the first Update throws on
		// SetBool.
		this.anim = (Animator) this.GetComponent ("Animator");
		
	}
	
	void Update() {
		// This runs once a frame, so the physics step uses the velocity from the latest Update,
		// and frames with no step still overwrite it. Update keeps running when timeScale is 0, so
		// keys still change the bools and the velocity, though nothing moves.
		if (Input.GetKey (KeyCode.LeftArrow)) { 
			rigidbody2D.velocity = new Vector3 (-velo, 0, 0); 
			this.anim.SetBool("Left", true);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", false);}
		else if (Input.GetKey (KeyCode.RightArrow)) { 
			rigidbody2D.velocity = new Vector3 (velo, 0, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", true);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", false);}
		else if (Input.GetKey (KeyCode.UpArrow)) { 
			rigidbody2D.velocity = new Vector3 (0, velo, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", true);
			this.anim.SetBool("Down", false);}
		else if (Input.GetKey (KeyCode.DownArrow)) { 
			rigidbody2D.velocity = new Vector3 (0, -velo, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", true);}
		else if (Input.GetKey ("a")) { 
			rigidbody2D.velocity = new Vector3 (-velo, 0, 0); 
			this.anim.SetBool("Left", true);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", false);}
		else if (Input.GetKey ("d")) { 
			rigidbody2D.velocity = new Vector3 (velo, 0, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", true);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", false);}
		else if (Input.GetKey ("w")) { 
			rigidbody2D.velocity = new Vector3 (0, velo, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", true);
			this.anim.SetBool("Down", false);}
		else if (Input.GetKey ("s")) { 
			rigidbody2D.velocity = new Vector3 (0, -velo, 0); 
			rigidbody2D.velocity = new Vector3 (0, -velo, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", true);}
		else { 
			// Setting velocity to zero when no key is held stops the body at once. Otherwise the
			// last velocity would carry on unless drag or collisions slowed it.
			rigidbody2D.velocity = new Vector3 (0, 0, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", false);}
	}
}
