/*
 * Drives a two-item menu from the keyboard. Down or S shows DownOption and hides UpOption. Return,
 * E or Space loads level 54, and holding R loads level 53.
 */
using UnityEngine;

public class Arrow : MonoBehaviour {
	public GameObject UpOption;
	public GameObject DownOption;
	public GameObject LeftOption;
	public GameObject RightOption;
	public GameObject ExtraOption;

	void Start () {
		Screen.showCursor = false;
	}
	void Update () {
		// GetKey is true on every frame R is held, so the load is requested each frame, while the
		// GetKeyDown checks below fire once per press.
		if (Input.GetKey (KeyCode.R)) {
				Application.LoadLevel(53);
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
