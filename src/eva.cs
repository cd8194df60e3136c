/*
 * Drives the player in a top-down room: FixedUpdate turns held arrow or WASD keys into a
 * Rigidbody2D velocity and four Animator direction flags, and the trigger callbacks react to
 * tagged colliders the body overlaps. Holding E on an item tag hides that item, freezes time and
 * adds its scene on top. On a switch tag it shows one of SW1 to SW4, and switch4 shows SWF and
 * swaps exit for exit2. Update reads Escape and P each frame, and Escape restores time.
 */
using UnityEngine;

public class eva : MonoBehaviour {
	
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
	/// Speed in world units per second along a single axis; movement never mixes axes, so holding D
	/// gives exactly (0.7, 0).
	/// </summary>
	private float velo = 0.7f;
	
	// Use this for initialization
	void Start () {
		anim=GetComponent<Animator>();
		Screen.showCursor = false;
	}

	/// <summary>
	/// Runs once per entry rather than per step, so "deform" starts once each time the body enters
	/// a "deform1" collider; otherObj needs a legacy Animation with that clip.
	/// </summary>
	void OnTriggerEnter2D(Collider2D target)
	{
		if(target.tag=="deform1")
		{
			otherObj.animation.Play("deform");
			porte.SetActive(false);
		}
	}
	
	/// <summary>
	/// Called on every physics step while the overlap lasts, so holding E keeps firing the matching
	/// block until time stops. A collider has a single tag, so at most one block runs per call.
	/// </summary>
	void OnTriggerStay2D(Collider2D target)
	{
		if( target.tag=="bag" && Input.GetKey(KeyCode.E))
		{
			Bag.SetActive(false);
			// A zero timeScale stops further trigger calls, so this block cannot load scene 34
			// again on top of itself.
			Time.timeScale=0;
			Application.LoadLevelAdditive(34);
		}
		
		if( target.tag=="bath" && Input.GetKey(KeyCode.E))
		{
			Bath.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(35);
		}
		
		if( target.tag=="bed" && Input.GetKey(KeyCode.E))
		{
			Bed.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(36);
		}
		if( target.tag=="car" && Input.GetKey(KeyCode.E))
		{
			Car.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(37);
		}
		if( target.tag=="closet" && Input.GetKey(KeyCode.E))
		{
			Closet.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(38);
		}
		if( target.tag=="drawings" && Input.GetKey(KeyCode.E))
		{
			Drawings.SetActive(false);
			// LoadLevel replaces the open scenes instead of adding one, so no pause is set here.
			Application.LoadLevel(52);
		}
		if( target.tag=="garden" && Input.GetKey(KeyCode.E))
		{
			Garden.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(43);
		}
		if( target.tag=="mother" && Input.GetKey(KeyCode.E))
		{
			Mother.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(39);
		}
		if( target.tag=="toilet" && Input.GetKey(KeyCode.E))
		{
			Toilet.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(40);
		}
		if( target.tag=="tv" && Input.GetKey(KeyCode.E))
		{
			TV.SetActive(false);
			Time.timeScale=0;
			Application.LoadLevelAdditive(41);
		}
		
		// Switch
		if( target.tag=="switch_back" && Input.GetKey(KeyCode.E))
		{
			// After any switch block at most one of SW1 to SW4 is active; switch_back returns to
			// SW1.
			SW1.SetActive(true);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
		}
		if( target.tag=="switch" && Input.GetKey(KeyCode.E))
		{
			SW1.SetActive(false);
			SW2.SetActive(true);
			SW3.SetActive(false);
			SW4.SetActive(false);
		}
			if( target.tag=="switch2" && Input.GetKey(KeyCode.E))
		{
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(true);
			SW4.SetActive(false);
		}
		if( target.tag=="switch3" && Input.GetKey(KeyCode.E))
		{
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(true);
		}
		if( target.tag=="switch4" && Input.GetKey(KeyCode.E))
		{
			SW1.SetActive(false);
			SW2.SetActive(false);
			SW3.SetActive(false);
			SW4.SetActive(false);
			// Final state: all four hidden, SWF shown, and exit2 takes the place of exit.
			SWF.SetActive(true);
			exit.SetActive(false);
			exit2.SetActive(true);
		}
		if( target.tag=="exit2" && Input.GetKey(KeyCode.E))
		{
			Application.LoadLevel(32);
		}

	}
	
	/// <summary>
	/// Arrows are tested before WASD, each set in the order left, right, up, down, and only the
	/// first held key counts: Left plus Up gives (-0.7, 0) with only EVA_LEFT true. Every branch
	/// writes all four flags, so at most one is true.
	/// </summary>
	void FixedUpdate () {
	
		if(Input.GetKey(KeyCode.LeftArrow)){
		  GetComponent<Rigidbody2D>().velocity=new Vector3(-velo,0,0);
		     anim.SetBool("EVA_LEFT",true);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",false);		
		}
		else if(Input.GetKey(KeyCode.RightArrow)){
		   GetComponent<Rigidbody2D>().velocity=new Vector3(velo,0,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",true);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",false);				
		}
		else if(Input.GetKey(KeyCode.UpArrow)){
		    GetComponent<Rigidbody2D>().velocity=new Vector3(0,velo,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",true);
		    anim.SetBool("EVA_DOWN",false);		
		}
		else if(Input.GetKey(KeyCode.DownArrow)){
		 GetComponent<Rigidbody2D>().velocity=new Vector3(0,-velo,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",true);		
		}
		

		
		else if(Input.GetKey(KeyCode.A)){
		  GetComponent<Rigidbody2D>().velocity=new Vector3(-velo,0,0);	
		     anim.SetBool("EVA_LEFT",true);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",false);		
		}
		else if(Input.GetKey(KeyCode.D)){
		  GetComponent<Rigidbody2D>().velocity=new Vector3(velo,0,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",true);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",false);				
		}
		else if(Input.GetKey(KeyCode.W)){
		    GetComponent<Rigidbody2D>().velocity=new Vector3(0,velo,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",true);
		    anim.SetBool("EVA_DOWN",false);		
		}
		else if(Input.GetKey(KeyCode.S)){
		   GetComponent<Rigidbody2D>().velocity=new Vector3(0,-velo,0);
			GetComponent<Rigidbody2D>().velocity=new Vector3(0,-velo,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",true);		
		}
		else{
		// No movement key held: the body stops at once and every flag clears.
		GetComponent<Rigidbody2D>().velocity=new Vector3(0,0,0);
		    anim.SetBool("EVA_LEFT",false);
		    anim.SetBool("EVA_RIGHT",false);
		    anim.SetBool("EVA_UP",false);
		    anim.SetBool("EVA_DOWN",false);		
		}
	}
	
	// Presses are read once a frame, here: a frame may run no physics step or several, and none
	// runs while a memory scene pauses time. Leaving the room ends the pause.
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			// timeScale is global and LoadLevel keeps it, so it is reset before scene 1 loads.
			Time.timeScale=1;
			Application.LoadLevel(1);
		}
			
		if(Input.GetKeyDown(KeyCode.P)){
			// Plays a legacy Animation clip on this object, apart from the Animator flags.
			animation.Play("trip_2");
		}
	}
}
