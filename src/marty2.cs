/*
 * Controls the character in a second room with the same held-key movement and Animator bools as
 * marty, at 1 unit per second. While E is held over a tagged trigger, it hides the linked object,
 * freezes time and loads a scene additively. The Door tag instead loads scene 33 outright, and
 * touching a hole loads scene 47 with no key needed. Escape restores timeScale to 1 and loads
 * scene 1.
 */
using UnityEngine;

public class marty2 : MonoBehaviour {
	
	private Animator anim;
	public GameObject Car;
	public GameObject Bag;
	public GameObject Closet;
	public GameObject Bed;
	public GameObject Bath;
	private float velo = 1f;
	
	void Start () {
		
		Screen.showCursor = false;
		this.anim = (Animator) this.GetComponent ("Animator");
		
	}
	void OnTriggerEnter2D(Collider2D target) {
		// This fires once, on first contact, so just walking into a hole changes the scene.
		// timeScale is left as it is.
		if (target.tag == "hole") { 
			Application.LoadLevel(47);
			}
	}
	void OnTriggerStay2D(Collider2D target) {
		// Door also hides Bag before leaving. This is a full load, not an additive one, and it
		// leaves timeScale unchanged.
		if (target.tag == "Door" && Input.GetKey ("e")) { 
			Bag.SetActive(false);
			Application.LoadLevel(33);
			}
		if (target.tag == "bag" && Input.GetKey ("e")) { 
			Bag.SetActive(false);
			// Freezing time stops the physics steps that raise these stay events, so the branch
			// cannot fire again while the loaded scene is shown.
			Time.timeScale = 0;
			Application.LoadLevelAdditive (27);
			}
		if (target.tag == "bath" && Input.GetKey ("e")) {
			Bath.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (28);
		}
		if (target.tag == "bed" && Input.GetKey ("e")) { 
			Bed.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (29);
		} 
		if (target.tag == "car" && Input.GetKey ("e")) { 
			Car.SetActive(false); 
			Time.timeScale = 0;
			Application.LoadLevelAdditive (31);
		} 
		if (target.tag == "closet" && Input.GetKey ("e")) { 
			Closet.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (30);
		}
		if (target.tag == "false-door" && Input.GetKey ("e")) { 
			Time.timeScale = 0;
			Application.LoadLevelAdditive (46);
		}
		// Like false-door, egg hides nothing, so the trigger stays usable after time resumes.
		if (target.tag == "egg" && Input.GetKey ("e")) { 
			Time.timeScale = 0;
			Application.LoadLevelAdditive (67);
		}
	}

	void FixedUpdate() 
	{
		// The first held key in the order Left, Right, Up, Down, A, D, W, S wins. For example, D
		// held with W moves the character at (1, 0) with only Right set.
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
			rigidbody2D.velocity = new Vector3 (0, 0, 0); 
			this.anim.SetBool("Left", false);
			this.anim.SetBool("Right", false);
			this.anim.SetBool("Up", false);
			this.anim.SetBool("Down", false);}
	}
	// Presses are read once a frame, here: a frame may run no physics step or several, and none
	// runs while a memory scene pauses time. Leaving the room ends the pause.
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Time.timeScale = 1;
			Application.LoadLevel(1);
		}
	}
}
