/*
 * Moves a menu highlight off ExtraOption. Up or W shows RightOption and hides ExtraOption. Return,
 * E or Space loads level 65.
 */
using UnityEngine;

public class ArrowE2 : MonoBehaviour {
	public GameObject UpOption;
	public GameObject DownOption;
	public GameObject LeftOption;
	public GameObject RightOption;
	public GameObject ExtraOption;
	
	void Start () {
		Screen.showCursor = false;
	}
	void Update () {
		// Because this uses GetKey, holding R requests level 57 on every frame.
		if (Input.GetKey (KeyCode.R)) {
			Application.LoadLevel(57);
		}
		if(Input.GetKeyDown (KeyCode.UpArrow))
		{
			RightOption.SetActive(true);
			ExtraOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.W))
		{
			RightOption.SetActive(true);
			ExtraOption.SetActive(false);		
		}		
		if(Input.GetKeyDown (KeyCode.Return))
		{
			Application.LoadLevel(65);		
		}	
		if(Input.GetKeyDown (KeyCode.E))
		{
			Application.LoadLevel(65);		
		}	
		if(Input.GetKeyDown (KeyCode.Space))
		{
			Application.LoadLevel(65);		
		}	

	}
}
