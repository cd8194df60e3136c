/*
 * Uses the same movement and switch chain as the room script, but opening a memory scene freezes
 * the game by setting Time.timeScale to 0 instead of disabling a component. Besides the ten object
 * triggers, it adds false-door and mush, which load scenes 46 and 49 without hiding anything. The
 * switches make no sound here. Only the final switch plays son1, and Escape restores time before
 * leaving for scene 50.
 */
using UnityEngine;

public class martyend : MonoBehaviour {
	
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
	/// Start overwrites this with a new AudioSource that holds the Breeder Win clip.
	/// </summary>
	public AudioSource son1;
	
	// Force appliquée par seconde
	private float velo = 0.7f;
	
	void Start()
	{
		
		Screen.showCursor = false;
		anim = GetComponent<Animator>();
		son1 = gameObject.AddComponent<AudioSource>();
		son1.clip = (AudioClip)Resources.Load("Breeder Win");
	}
	
		
	// On détecte grâce à un trigger la portée du personnage
	void OnTriggerEnter2D(Collider2D target)
	{
		// Runs once per entry: it plays deform on otherObj's legacy Animation and hides porte.
		if (target.tag == "deform1") {
			otherObj.animation.Play("deform");
			porte.SetActive(false);
		}
	}
	
	void OnTriggerStay2D(Collider2D target)
	{
		
		// A collider has one tag, so at most one branch matches per call. Setting timeScale to 0
		// halts physics steps, so this method and FixedUpdate stop being called until something
		// sets the scale back. While the scale is zero, the character cannot keep triggering
		// interactions.
		if (target.tag == "bag" && Input.GetKey(KeyCode.E)){
			Application.LoadLevelAdditive(15);
			Time.timeScale = 0;
			Bag.SetActive(false);
		}
		
		if (target.tag == "bath" && Input.GetKey(KeyCode.E)){
			Bath.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(16);
		}
		
		if (target.tag == "bed" && Input.GetKey(KeyCode.E)){
			Bed.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(17);
		}
		
		if (target.tag == "car" && Input.GetKey(KeyCode.E)){
			Car.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(18);
		}
		
		if (target.tag == "closet" && Input.GetKey(KeyCode.E)){
			Closet.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(19);
		}
		
		if (target.tag == "drawings" && Input.GetKey(KeyCode.E)){
			Drawings.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(20);
		}
		
		if (target.tag == "garden" && Input.GetKey(KeyCode.E)){
			Garden.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(21);
		}
		
		if (target.tag == "mother" && Input.GetKey(KeyCode.E)){
			Mother.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(22);
		}
		
		if (target.tag == "toilet" && Input.GetKey(KeyCode.E)){
			Toilet.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(23);
		}
		
		if (target.tag == "tv" && Input.GetKey(KeyCode.E)){
			TV.SetActive(false);
			Time.timeScale = 0;
			Application.LoadLevelAdditive(24);
		}
		
		// These two branches hide nothing, unlike the object branches above.
		if (target.tag == "false-door" && Input.GetKey(KeyCode.E)){
			Time.timeScale = 0;
			Application.LoadLevelAdditive(46);
		}
		
		if (target.tag == "mush" && Input.GetKey(KeyCode.E)){
			Time.timeScale = 0;
			Application.LoadLevelAdditive(49);
		}
		
		// Each of these four branches leaves exactly one of SW1 to SW4 active and plays no sound.
		if (target.tag == "switch_back" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(true);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
		} 
		
		if (target.tag == "switch" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(true);
			SW3.SetActive(false);
			SW4.SetActive(false);
		} 
		
		if (target.tag == "switch2" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(true);
			SW4.SetActive(false);
		} 
		
		if (target.tag == "switch3" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(true);
		} 
		
		if (target.tag == "switch4" && Input.GetKey(KeyCode.E)){
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
			// The final switch hides SW1 to SW4, shows SWF, swaps exit for exit2 and plays son1.
			// The isPlaying check keeps a held E from restarting son1 on every step.
			SWF.SetActive(true);
			exit.SetActive(false);
			exit2.SetActive(true);
			if (!son1.isPlaying)
				son1.Play();
		}
			
		if (target.tag == "exit2" && Input.GetKey(KeyCode.E))
		{
			// Replaces all loaded scenes with scene 32. timeScale is not touched here, so it keeps
			// whatever value it had.
			Application.LoadLevel(32);
		}
	}
	
	void FixedUpdate() {
		
		// Arrows take priority over WASD, and left, right, up, down are tried in that order, so
		// only one axis moves at a time. For example, Right plus Down gives (0.7, 0) and sets only
		// Right true.
		if(Input.GetKey (KeyCode.LeftArrow))
	 	{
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
			// With no key held, velocity goes to zero so the body halts, and all direction flags
			// go false.
			rigidbody2D.velocity = new Vector3(0f, 0f, 0f);
			anim.SetBool("Left", false);
			anim.SetBool("Right", false);
			anim.SetBool("Up", false);
			anim.SetBool("Down", false);
		}
		
	}
	
	// Presses are read once a frame, here: a frame may run no physics step or several, and none
	// runs while a memory scene pauses time. Leaving the room ends the pause.
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// timeScale is global and survives LoadLevel, so it is reset to 1 before scene 50
			// loads. Otherwise that scene would start frozen whenever a memory scene had paused
			// time.
			Time.timeScale = 1;
			Application.LoadLevel(50);
		}
		if (Input.GetKeyDown(KeyCode.P))
		{
			// Plays trip_2 on this object's legacy Animation component.
			animation.Play("trip_2");
		}
	}
}
