/*
 * Controls a walking character. FixedUpdate sets the Rigidbody2D velocity and the Animator's four
 * direction bools from the keys held down. While E is held over a tagged trigger, OnTriggerStay2D
 * either hides the linked object, freezes time and loads a scene on top, or advances the SW1 to
 * SW4 switch chain. In this class only the Escape branch in Update sets timeScale back to 1.
 */
using UnityEngine;

public class marty : MonoBehaviour {
	private Animator anim;
	public GameObject SW1;
	public GameObject SW2;
	public GameObject SW3;
	public GameObject SW4;
	public GameObject SWF;
	public GameObject exit;
	public GameObject exit2;
	public GameObject otherObj;
	public GameObject porte;
	public GameObject Car;
	public GameObject Bag;
	public GameObject Closet;
	public GameObject Drawings;
	public GameObject Toilet;
	public GameObject Garden;
	public GameObject Mother;
	public GameObject Bed;
	public GameObject Bath;
	public GameObject TV;
	public AudioSource son1;
	/// <summary>
	/// Speed in world units per second along one axis. Movement is never diagonal, so this is also
	/// the full speed.
	/// </summary>
	private float velo = 0.7f;
	
	void Start () {

		Screen.showCursor = false;
		// The Animator is found by type name. If the object has none, anim is null and the first
		// FixedUpdate throws on SetBool.
		this.anim = (Animator) this.GetComponent ("Animator");
		// A new AudioSource is added here, replacing any source assigned to son1 in the inspector.
		// The clip is loaded by resource name and is null if that asset is absent.
		son1 = (AudioSource)gameObject.AddComponent("AudioSource");
		son1.clip = (AudioClip)Resources.Load("Breeder Win");


	}
	void OnTriggerEnter2D(Collider2D target) {
		if (target.tag == "deform1") {
			otherObj.animation.Play("deform");
			porte.SetActive(false);
				}
	}
	void OnTriggerStay2D(Collider2D target) {
		// These checks run on every physics step of overlap, so a branch repeats while E stays
		// held. Setting timeScale to 0 stops further physics steps, and these checks with them,
		// until the pause ends.
		if (target.tag == "bag" && Input.GetKey ("e")) { 
			Application.LoadLevelAdditive (15);
		Time.timeScale = 0;
		Bag.SetActive(false);
			}
		if (target.tag == "bath" && Input.GetKey ("e")) {
			Bath.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (16);
		}
		if (target.tag == "bed" && Input.GetKey ("e")) { 
			Bed.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (17);
		} 
		if (target.tag == "car" && Input.GetKey ("e")) { 
			Car.SetActive(false); 
			Time.timeScale = 0;
			Application.LoadLevelAdditive (18);
			} 
		if (target.tag == "closet" && Input.GetKey ("e")) { 
			Closet.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (19);
		}
		if (target.tag == "drawings" && Input.GetKey ("e")) { 
			Drawings.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (20);
		}
		if (target.tag == "garden" && Input.GetKey ("e")) { 
			Garden.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (21);
		}
		if (target.tag == "mother" && Input.GetKey ("e")) { 
			Mother.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (22);
		}
		if (target.tag == "toilet" && Input.GetKey ("e")) { 
			Toilet.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (23);
		}
		if (target.tag == "tv" && Input.GetKey ("e")) { 
			TV.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive (24);
		}
		// These two branches freeze time but hide nothing, so the trigger can be used again once
		// time resumes.
		if (target.tag == "false-door" && Input.GetKey ("e")) { 
			Time.timeScale = 0;
			Application.LoadLevelAdditive (46);
		}
		if (target.tag == "mush" && Input.GetKey ("e")) { 
		Time.timeScale = 0;
			Application.LoadLevelAdditive (49);
		}
		// The switch tags form a chain: switch_back shows SW1, switch shows SW2, switch2 shows SW3
		// and switch3 shows SW4, each hiding the other three.
		if (target.tag == "switch_back" && Input.GetKey ("e")) { 
			SW1.SetActive(true);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
		}
		if (target.tag == "switch" && Input.GetKey ("e")) { 
			SW1.SetActive(false);
			SW2.SetActive(true);
			SW3.SetActive(false);
			SW4.SetActive(false);
		}
		if (target.tag == "switch2" && Input.GetKey ("e")) { 
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(true);
			SW4.SetActive(false);
		}
		if (target.tag == "switch3" && Input.GetKey ("e")) { 
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(true);
		}
		// The last switch hides all four, shows SWF and swaps exit for exit2. The exit2 tag branch
		// below then loads scene 32.
		if (target.tag == "switch4" && Input.GetKey ("e")) { 
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
			SWF.SetActive(true);
			exit.SetActive(false);
			exit2.SetActive(true);
			// The stay event repeats every step while E is held. Without this check, Play would
			// restart the clip each step.
			if (!son1.isPlaying)
				son1.Play();
		}
		if (target.tag == "exit2" && Input.GetKey ("e")) { 
			Application.LoadLevel(32);
		}
	}
	void FixedUpdate() 
	{
		// The first held key wins, in the order Left, Right, Up, Down, A, D, W, S. Holding Left
		// and Up moves the character at (-0.7, 0) with only Left set. With no key held, velocity
		// is set to zero, so the body stops at once.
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
			// Plays through the legacy Animation component, which is separate from the Animator
			// driven in FixedUpdate.
			if (Input.GetKeyDown("p")) 
			animation.Play("trip_2");
	}
}
