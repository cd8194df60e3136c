/*
 * Moves the lab player and handles its zones with the room player's layout: FixedUpdate turns the
 * first held arrow or WASD key into velocity and one animator flag, entering deform1 hides porte
 * with a door sound, and E held in tagged zones hides objects and adds memory scenes, steps the
 * SW1 to SW4 markers, or loads scene 45 or 32. It never changes timeScale; memory zones instead
 * disable a player component on this object, where one is present.
 */
using UnityEngine;

public class player_lab : MonoBehaviour {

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
	public GameObject end;
	/// <summary>
	/// Replaced in Start by a source added at runtime that holds the door clip.
	/// </summary>
	public AudioSource son1;
	
	
	/// <summary>
	/// World units per second, written straight into velocity: faster than the room player's 0.7.
	/// </summary>
	private float velo = 0.9f;
	
	void Start () {
		Screen.showCursor = false;
		anim = GetComponent<Animator>();
		son1 = (AudioSource)gameObject.AddComponent("AudioSource");
		son1.clip = (AudioClip)Resources.Load("Breeder Door");
	
	}
	/// <summary>
	/// Runs once per entry, so the door clip plays once each time deform1 is entered, with no
	/// playing check needed.
	/// </summary>
	void OnTriggerEnter2D(Collider2D target) {
		if (target.tag == "deform1") {
			otherObj.animation.Play("deform");
			porte.SetActive (false);
			son1.Play();
		}
	}
	/// <summary>
	/// Called every physics step while overlapping; a collider has one tag, so at most one branch
	/// matches per call, and since time is never paused here a branch keeps firing each step while
	/// E is held and its zone stays active.
	/// </summary>
	void OnTriggerStay2D(Collider2D target) {
		//End
		if (target.tag == "end" && Input.GetKey("e")) {
			Application.LoadLevel(45);
		}
		//bag
		if (target.tag == "bag" && Input.GetKey("e")) {
			Bag.SetActive (false);
			// Instead of pausing time, these branches disable a player component on the same
			// object, where it carries one.
			player playerScript = GetComponent<player>();
			// GetComponent gives null when this object has no player component, and the branch
			// then only hides the object and adds the scene.
			if (playerScript != null)
				playerScript.enabled = false;
			// Scenes follow the tag order: bag 4, bath 5, bed 6, car 7, closet 8, drawings 9,
			// garden 10, mother 11, toilet 12, tv 13. This script stays enabled, so its own
			// movement keeps running during the added scene.
			Application.LoadLevelAdditive(4);
		}
		//bath
		if (target.tag == "bath" && Input.GetKey("e")) {
			Bath.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(5);
		}
		//bed
		if (target.tag == "bed" && Input.GetKey("e")) {
			Bed.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(6);
		}
		//car
		if (target.tag == "car" && Input.GetKey("e")) {
			Car.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(7);
		}
		//closet
		if (target.tag == "closet" && Input.GetKey("e")) {
			Closet.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(8);
		}
		//drawings
		if (target.tag == "drawings" && Input.GetKey("e")) {
			Drawings.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(9);
		}
		//garden
		if (target.tag == "garden" && Input.GetKey("e")) {
			Garden.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(10);
		}
		//mother
		if (target.tag == "mother" && Input.GetKey("e")) {
			Mother.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(11);
		}
		//toilet
		if (target.tag == "toilet" && Input.GetKey("e")) {
			Toilet.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
			Application.LoadLevelAdditive(12);
		}
		//tv
		if (target.tag == "tv" && Input.GetKey("e")) {
			TV.SetActive (false);
			player playerScript = GetComponent<player>();
			if (playerScript != null)
				playerScript.enabled = false;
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
		}
		//exit
		if (target.tag == "exit2" && Input.GetKey("e")) {
			Application.LoadLevel(32);
		}
	}
	void FixedUpdate () {
		// First held key wins: arrows before WASD, then left, right, up, down; holding Right and
		// Down gives velocity (0.9, 0).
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
			// No key held: the body stops outright and all four flags are cleared.
			rigidbody2D.velocity = new Vector3(0, 0, 0);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
	}
	// Presses are read once a frame, here: a frame may run no physics step or several.
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)) {
			// No timeScale reset comes first, since this script never pauses time.
			Application.LoadLevel(1);
		}
		if(Input.GetKeyDown(KeyCode.P)) {
			// trip_2 plays on this object's legacy Animation component, apart from the Animator
			// that drives walking.
			animation.Play("trip_2");
		}
	}
}
