/*
 * Moves an arrow marker, fleche, between fixed heights while this object overlaps a "pos" tagged
 * trigger, and holding E on any such trigger loads scene 54; holding R loads scene 53. Key events
 * come from keys, which is advanced with Take each frame and Step each physics step and is read by
 * the trigger callback.
 */
using UnityEngine;

public class fleche1 : MonoBehaviour {
	
	public GameObject fleche;
	// The steps' keys, which the triggers read.
	readonly StepKeys keys = new StepKeys(KeyCode.DownArrow, KeyCode.UpArrow, KeyCode.S, KeyCode.W);
	
	// Use this for initialization
	void Start () {
		Screen.showCursor = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(KeyCode.R)){
			Application.LoadLevel(53);
		}
		keys.Take();
	}

	void FixedUpdate () {
		// Unity runs FixedUpdate before that physics step's trigger callbacks, so Step has already
		// run when OnTriggerStay2D reads keys.
		keys.Step();
	}
	

	/// <summary>
	/// Only fleche's y changes; x stays at -2.0. Example: on pos3 a DownArrow event sets y to
	/// -0.8448546 and an UpArrow event sets it to -0.4021373. The S and W blocks set the same
	/// heights as the arrow blocks for each tag.
	/// </summary>
	void OnTriggerStay2D(Collider2D target)
	{
		if(target.tag=="pos1"){
			if(keys.GetKeyUp(KeyCode.DownArrow)){
				fleche.transform.position= new Vector3(-2.0f,-0.4021373f,0);
			}
			// A held E is checked on every physics step while on pos1, and each pos block below
			// repeats this check.
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos2"){
			if(keys.GetKeyUp(KeyCode.DownArrow)){
				fleche.transform.position= new Vector3(-2.0f,-0.6234952f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos3"){
			if(keys.GetKeyDown(KeyCode.DownArrow)){
				fleche.transform.position= new Vector3(-2.0f,-0.8448546f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		
		
		
		
		
		if(target.tag=="pos3"){
			if(keys.GetKeyDown(KeyCode.UpArrow)){
				fleche.transform.position= new Vector3(-2.0f,-0.4021373f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos2"){
			if(keys.GetKeyDown(KeyCode.UpArrow)){
				fleche.transform.position= new Vector3(-2.0f,-0.1731537f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos4"){
			if(keys.GetKeyDown(KeyCode.UpArrow)){
				fleche.transform.position= new Vector3(-2.0f,-0.6234952f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		
		

		
		
		
		if(target.tag=="pos1"){
			if(keys.GetKeyDown(KeyCode.S)){
				fleche.transform.position= new Vector3(-2.0f,-0.4021373f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos2"){
			if(keys.GetKeyDown(KeyCode.S)){
				fleche.transform.position= new Vector3(-2.0f,-0.6234952f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos3"){
			if(keys.GetKeyDown(KeyCode.S)){
				fleche.transform.position= new Vector3(-2.0f,-0.8448546f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		
		
		
		
		
		if(target.tag=="pos3"){
			if(keys.GetKeyDown(KeyCode.W)){
				fleche.transform.position= new Vector3(-2.0f,-0.4021373f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos2"){
			if(keys.GetKeyDown(KeyCode.W)){
				fleche.transform.position= new Vector3(-2.0f,-0.1731537f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
		if(target.tag=="pos4"){
			if(keys.GetKeyDown(KeyCode.W)){
				fleche.transform.position= new Vector3(-2.0f,-0.6234952f,0);
			}
			if(Input.GetKey(KeyCode.E)){
				Application.LoadLevel(54);
			}
		}
	}
}
