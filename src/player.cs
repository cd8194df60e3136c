/*
 * Moves the room player and handles its interactions: FixedUpdate turns the first held arrow or
 * WASD key into a fixed velocity and one animator direction flag, and trigger callbacks act on
 * tagged zones while E is held. Object zones hide an object, freeze time and add a memory scene;
 * switch zones show one marker of four, and the last one reveals exit2 and plays the win clip.
 * Update reads one-shot key presses.
 */
using UnityEngine;

public class player : MonoBehaviour {
	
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
	/// World units per second, written straight into velocity, so movement has no acceleration.
	/// </summary>
	private float velo = 0.7f;
	
	void Start () {
		Screen.showCursor = false;
		anim = GetComponent<Animator>();
		// The win clip, played by the last switch.
		son1 = (AudioSource)gameObject.AddComponent("AudioSource");
		son1.clip = (AudioClip)Resources.Load("Breeder Win 5");
		
	}
	/// <summary>
	/// Runs once per entry, unlike OnTriggerStay2D: entering deform1 plays deform on otherObj's
	/// legacy Animation and hides porte.
	/// </summary>
	void OnTriggerEnter2D(Collider2D target) {
		if (target.tag == "deform1") {
			otherObj.animation.Play("deform");
			porte.SetActive (false);
		}
	}
	/// <summary>
	/// Called every physics step while overlapping, so a branch fires on each step that E is held;
	/// a collider has one tag, so at most one branch matches per call.
	/// </summary>
	void OnTriggerStay2D(Collider2D target) {
		//bag
		if (target.tag == "bag" && Input.GetKey("e")) {
			Bag.SetActive (false);
			// A timeScale of 0 stops physics steps, so this callback and FixedUpdate halt while
			// the added scene is shown.
			Time.timeScale = 0;
			Application.LoadLevelAdditive(4);
		}
		//bath
		if (target.tag == "bath" && Input.GetKey("e")) {
			Bath.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(5);
		}
		//bed
		if (target.tag == "bed" && Input.GetKey("e")) {
			Bed.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(6);
		}
		//car
		if (target.tag == "car" && Input.GetKey("e")) {
			Car.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(7);
		}
		//closet
		if (target.tag == "closet" && Input.GetKey("e")) {
			Closet.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(8);
		}
		//drawings
		if (target.tag == "drawings" && Input.GetKey("e")) {
			Drawings.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(9);
		}
		//garden
		if (target.tag == "garden" && Input.GetKey("e")) {
			Garden.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(10);
		}
		//mother
		if (target.tag == "mother" && Input.GetKey("e")) {
			Mother.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(11);
		}
		//toilet
		if (target.tag == "toilet" && Input.GetKey("e")) {
			Toilet.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(12);
		}
		//tv
		if (target.tag == "tv" && Input.GetKey("e")) {
			TV.SetActive (false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(13);
		}
		//switch(1)
		if (target.tag == "switch_back" && Input.GetKey("e")) {
			SW1.SetActive (true);
			SW2.SetActive (false);
			SW3.SetActive (false);
			SW4.SetActive (false);
		}
		//switch(2)
		if (target.tag == "switch" && Input.GetKey("e")) {
			SW1.SetActive (false);
			SW2.SetActive (true);
			SW3.SetActive (false);
			SW4.SetActive (false);
		}
		//switch(3)
		if (target.tag == "switch2" && Input.GetKey("e")) {
			SW1.SetActive (false);
			SW2.SetActive (false);
			SW3.SetActive (true);
			SW4.SetActive (false);
		}
		//switch(4)
		if (target.tag == "switch3" && Input.GetKey("e")) {
			SW1.SetActive (false);
			SW2.SetActive (false);
			SW3.SetActive (false);
			SW4.SetActive (true);
		}
		//switch(Finish)
		if (target.tag == "switch4" && Input.GetKey("e")) {
			SW1.SetActive (false);
			SW2.SetActive (false);
			SW3.SetActive (false);
			SW4.SetActive (false);
			SWF.SetActive (true);
			exit.SetActive (false);
			exit2.SetActive (true);
			// Keeps the clip from restarting on every step while E stays held in the zone.
			if (!son1.isPlaying)
				son1.Play();
		}
		//exit
		if (target.tag == "exit2" && Input.GetKey("e")) {
			Application.LoadLevel(32);
		}
	}
	void FixedUpdate () {
		// First held key wins: arrows before WASD, then left, right, up, down; holding Left and Up
		// gives velocity (-0.7, 0).
		if(Input.GetKey(KeyCode.LeftArrow)) {
			rigidbody2D.velocity = new Vector3(-velo, 0, 0);
			anim.SetBool("J_LEFT", true);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", false);
		}
		else if (Input.GetKey(KeyCode.RightArrow)) {
			rigidbody2D.velocity = new Vector3(velo, 0, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", true);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", false);
		}

		else if (Input.GetKey(KeyCode.UpArrow)) {
			rigidbody2D.velocity = new Vector3(0, velo, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", true);
			anim.SetBool("J_DOWN", false);
		}
		else if (Input.GetKey(KeyCode.DownArrow)) {
			rigidbody2D.velocity = new Vector3(0, -velo, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", true);
		}

		
		
		else if (Input.GetKey("a")) {
			rigidbody2D.velocity = new Vector3(-velo, 0, 0);
			anim.SetBool("J_LEFT", true);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", false);
		}
		else if (Input.GetKey("d")) {
			rigidbody2D.velocity = new Vector3(velo, 0, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", true);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", false);
		}
		else if (Input.GetKey("w")) {
			rigidbody2D.velocity = new Vector3(0, velo, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", true);
			anim.SetBool("J_DOWN", false);
		}
		else if (Input.GetKey("s")) {
			rigidbody2D.velocity = new Vector3(0, -velo, 0);
			rigidbody2D.velocity = new Vector3(0, -velo, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", true);
		}
		
		
		else {
			// No key held: the body stops outright and all four flags are cleared.
			rigidbody2D.velocity = new Vector3(0, 0, 0);
			anim.SetBool("J_LEFT", false);
			anim.SetBool("J_RIGHT", false);
			anim.SetBool("J_UP", false);
			anim.SetBool("J_DOWN", false);
		}
	}
	// Presses are read once a frame, here: a frame may run no physics step or several, and none
	// runs while a memory scene pauses time. Leaving the room ends the pause.
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			// timeScale is global and survives a scene load, so it is restored first or scene 1
			// would start frozen.
			Time.timeScale = 1;
			Application.LoadLevel(1);
		}
		if(Input.GetKeyDown(KeyCode.P)) {
			animation.Play("trip_2");
		}
	}


}
