/*
 * Drives a two-item menu from the keyboard. Down or S shows DownOption and hides UpOption. Return,
 * E or Space loads level 56, and holding R loads level 57.
 */
using UnityEngine;

public class Arrow2 : MonoBehaviour {
	public GameObject UpOption;
	public GameObject DownOption;
	public GameObject LeftOption;
	public GameObject RightOption;
	public GameObject ExtraOption;

	void Start () {
		Screen.showCursor = false;
	}
	void Update () {
		// R is read with GetKey, so level 57 is requested on every frame it stays held, while the
		// other keys use GetKeyDown and act once per press.
		if (Input.GetKey (KeyCode.R)) {
			Application.LoadLevel(57);
		}
		if(Input.GetKeyDown (KeyCode.DownArrow))
		{
			DownOption.SetActive(true);
			UpOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.S))
		{
			DownOption.SetActive(true);
			UpOption.SetActive(false);		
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
