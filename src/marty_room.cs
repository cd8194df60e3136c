/*
 * Moves a 2D character with the arrow or WASD keys and lets it use room objects by holding E
 * inside tagged triggers; each object opens its own scene, loaded additively on top of this room.
 * FixedUpdate sets the body's velocity and the Animator's four direction flags on every physics
 * step. OnTriggerStay2D handles the interactions, and Update reads the one-shot Escape and P
 * presses. A chain of switch triggers shows one of SW1 to SW4 at a time. The last switch reveals
 * SWF, swaps exit for exit2 and replaces the background sound with son1, and the exit2 trigger
 * then leads to scene 32.
 */
using UnityEngine;

public class marty_room : MonoBehaviour {
	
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
	/// <summary>
	/// Start replaces all three with new AudioSource components added to this object, so any values
	/// set on these fields beforehand are not kept.
	/// </summary>
	public AudioSource son1;
	public AudioSource son2;
	public AudioSource son3;
	
	// Force appliquée par seconde
	private float velo = 0.7f;
	
	void Start()
	{
		
		Screen.showCursor = false;
		anim = GetComponent<Animator>();
		son1 = gameObject.AddComponent<AudioSource>();
		son1.clip = (AudioClip)Resources.Load("Breeder Win 4");
		son2 = gameObject.AddComponent<AudioSource>();
		son2.clip = (AudioClip)Resources.Load("Breeder Deep");
		son3 = gameObject.AddComponent<AudioSource>();
		son3.clip = (AudioClip)Resources.Load("Breeder Clic 2");
		// son2 starts at once and is only stopped by the final switch.
		son2.Play();
	}
	
		
	// On détecte grâce à un trigger la portée du personnage
	void OnTriggerEnter2D(Collider2D target)
	{
		// This runs once per entry, not each step. otherObj needs a legacy Animation component
		// with a clip named deform.
		if (target.tag == "deform1") {
			otherObj.animation.Play("deform");
			porte.SetActive(false);
		}
	}
	
	void OnTriggerStay2D(Collider2D target)
	{
		
		// This is called on every physics step while the overlap lasts, so each branch also checks
		// that E is held at that moment. A collider has one tag, so at most one branch matches per
		// call. Bag through tv share one pattern: hide the object, disable marty if it is present,
		// then load scenes 15 to 24 additively so the room stays loaded underneath.
		if (target.tag == "bag" && Input.GetKey(KeyCode.E)){
			Bag.SetActive(false);
			marty martyScript = GetComponent<marty>();
			// Turning off the marty component, where the object carries one, stops its input while
			// the memory scene is open; this script's movement keeps running.
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(15);
		}
		
		if (target.tag == "bath" && Input.GetKey(KeyCode.E)){
			Bath.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(16);
		}
		
		if (target.tag == "bed" && Input.GetKey(KeyCode.E)){
			Bed.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(17);
		}
		
		if (target.tag == "car" && Input.GetKey(KeyCode.E)){
			Car.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(18);
		}
		
		if (target.tag == "closet" && Input.GetKey(KeyCode.E)){
			Closet.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(19);
		}
		
		if (target.tag == "drawings" && Input.GetKey(KeyCode.E)){
			Drawings.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(20);
		}
		
		if (target.tag == "garden" && Input.GetKey(KeyCode.E)){
			Garden.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(21);
		}
		
		if (target.tag == "mother" && Input.GetKey(KeyCode.E)){
			Mother.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(22);
		}
		
		if (target.tag == "toilet" && Input.GetKey(KeyCode.E)){
			Toilet.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(23);
		}
		
		if (target.tag == "tv" && Input.GetKey(KeyCode.E)){
			TV.SetActive(false);
			marty martyScript = GetComponent<marty>();
			if (martyScript != null)
				martyScript.enabled = false;
			Application.LoadLevelAdditive(24);
		}
		
		if (target.tag == "switch_back" && Input.GetKey(KeyCode.E)){
			// The switch_back, switch, switch2 and switch3 branches each leave exactly one of SW1,
			// SW2, SW3 and SW4 active, in that order.
			SW1.SetActive(true);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
			// The isPlaying check stops the click from restarting on every physics step while E is
			// held.
			if (!son3.isPlaying)
				son3.Play();
		} 
		
		if (target.tag == "switch" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(true);
			SW3.SetActive(false);
			SW4.SetActive(false);
			if (!son3.isPlaying)
				son3.Play();
		} 
		
		if (target.tag == "switch2" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(true);
			SW4.SetActive(false);
			 if (!son3.isPlaying)
				son3.Play();
		} 
		
		if (target.tag == "switch3" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(true);
			if (!son3.isPlaying)
				son3.Play();
		} 
		
		if (target.tag == "switch4" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
			// On the final switch all four SW objects hide, SWF appears and exit2 takes the place
			// of exit. son1 starts once and the background son2 stops.
			SWF.SetActive(true);
			exit.SetActive(false);
			exit2.SetActive(true);
			if (!son1.isPlaying)
				son1.Play();
			son2.Stop();
		}
			
		if (target.tag == "exit2" && Input.GetKey(KeyCode.E))
		{
			// Replaces every loaded scene, additive ones included, with scene 32.
			Application.LoadLevel(32);
		}
	}
	
	void FixedUpdate() {
		
		// Keys are tried in a fixed order: arrows before WASD, and left, right, up, down within
		// each group. Only the first held key counts, so movement never goes diagonal. For
		// example, holding Left and Up gives a velocity of (-0.7, 0) and sets only the Left flag
		// true.
		if(Input.GetKey (KeyCode.LeftArrow))
	 	{
			// The Vector3 converts to the Vector2 velocity by dropping z, so the body moves at
			// velo units per second along one axis.
			rigidbody2D.velocity = new Vector3(-velo, 0f, 0f);	
			anim.SetBool("Left", true);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}else if(Input.GetKey (KeyCode.RightArrow))
	 	{
			rigidbody2D.velocity = new Vector3(velo, 0f, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", true);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}else if(Input.GetKey (KeyCode.UpArrow))
	 	{
			rigidbody2D.velocity = new Vector3(0f, velo, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", true);
			anim.SetBool("Down", false);
		}else if(Input.GetKey (KeyCode.DownArrow))
	 	{
			rigidbody2D.velocity = new Vector3(0f, -velo, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);	
			anim.SetBool("Down", true);
		}
		
		else if(Input.GetKey (KeyCode.A))
	 	{
			rigidbody2D.velocity = new Vector3(-velo, 0f, 0f);	
			anim.SetBool("Left", true);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}else if(Input.GetKey (KeyCode.D))
	 	{
			rigidbody2D.velocity = new Vector3(velo, 0f, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", true);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}else if(Input.GetKey (KeyCode.W))
	 	{
			rigidbody2D.velocity = new Vector3(0f, velo, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", true);
			anim.SetBool("Down", false);
		}else if(Input.GetKey (KeyCode.S))
		{
			rigidbody2D.velocity = new Vector3(0f, -velo, 0f);
			rigidbody2D.velocity = new Vector3(0f, -velo, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);	
			anim.SetBool("Down", true);
		}
		else
		{
			// With no key held the velocity is set to zero, so the body stops at once instead of
			// drifting, and all four flags go false.
			rigidbody2D.velocity = new Vector3(0f, 0f, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
		
	}
	
	// Presses are read once a frame, here: a frame may run no physics step or several.
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape loads scene 1, which replaces this room and any additive scene.
			Application.LoadLevel(1);
		}
		if (Input.GetKeyDown(KeyCode.P))
		{
			// Plays the trip_2 clip of the legacy Animation component on this object.
			animation.Play("trip_2");
		}
	}
}
