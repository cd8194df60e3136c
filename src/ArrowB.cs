/*
 * Moves a menu highlight off DownOption. Down or S shows LeftOption, Up or W shows UpOption, and
 * either hides DownOption. Return, E or Space loads level 54, and holding R loads level 53.
 */
using UnityEngine;

public class ArrowB : MonoBehaviour {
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
			Application.LoadLevel(53);
		}
		// These are separate ifs, not else-ifs, so pressing Down and Up in the same frame enables
		// both LeftOption and UpOption.
		if(Input.GetKeyDown (KeyCode.DownArrow))
		{
			LeftOption.SetActive(true);
			DownOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.S))
		{
			LeftOption.SetActive(true);
			DownOption.SetActive(false);		
		}	
		if(Input.GetKeyDown (KeyCode.UpArrow))
		{
			UpOption.SetActive(true);
			DownOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.W))
		{
			UpOption.SetActive(true);
			DownOption.SetActive(false);		
		}		
		
		if(Input.GetKeyDown (KeyCode.Return))
		{
			Application.LoadLevel(54);		
		}	
		if(Input.GetKeyDown (KeyCode.E))
		{
			Application.LoadLevel(54);		
		}	
		if(Input.GetKeyDown (KeyCode.Space))
		{
			Application.LoadLevel(54);		
		}	
	}
}
