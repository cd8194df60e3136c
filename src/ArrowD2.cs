/*
 * Moves a menu highlight off RightOption. Down or S shows ExtraOption, Up or W shows LeftOption,
 * and either hides RightOption. Return, E or Space loads level 56, and holding R loads level 57.
 */
using UnityEngine;

public class ArrowD2 : MonoBehaviour {
	public GameObject UpOption;
	public GameObject DownOption;
	public GameObject LeftOption;
	public GameObject RightOption;
	public GameObject ExtraOption;
	
	void Start () {
		Screen.showCursor = false;
	}
	void Update () {
		// GetKey makes this fire on every frame R is held, not once per press.
		if (Input.GetKey (KeyCode.R)) {
			Application.LoadLevel(57);
		}
		// These are separate ifs, so pressing Down and Up in one frame enables both ExtraOption
		// and LeftOption.
		if(Input.GetKeyDown (KeyCode.DownArrow))
		{
			ExtraOption.SetActive(true);
			RightOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.S))
		{
			ExtraOption.SetActive(true);
			RightOption.SetActive(false);		
		}				
		if(Input.GetKeyDown (KeyCode.UpArrow))
		{
			LeftOption.SetActive(true);
			RightOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.W))
		{
			LeftOption.SetActive(true);
			RightOption.SetActive(false);		
		}				
		if(Input.GetKeyDown (KeyCode.Return))
		{
			Application.LoadLevel(56);		
		}	
		if(Input.GetKeyDown (KeyCode.E))
		{
			Application.LoadLevel(56);		
		}	
		if(Input.GetKeyDown (KeyCode.Space))
		{
			Application.LoadLevel(56);		
		}	
	}
}
