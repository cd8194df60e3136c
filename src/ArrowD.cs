/*
 * Moves a menu highlight off RightOption. Up or W shows LeftOption and hides RightOption, and Down
 * has no branch here. Return, E or Space loads level 54.
 */
using UnityEngine;

public class ArrowD : MonoBehaviour {
	public GameObject UpOption;
	public GameObject DownOption;
	public GameObject LeftOption;
	public GameObject RightOption;
	public GameObject ExtraOption;
	
	void Start () {
		Screen.showCursor = false;
	}
	void Update () {
		// Because this uses GetKey, holding R requests level 53 on every frame.
		if (Input.GetKey (KeyCode.R)) {
			Application.LoadLevel(53);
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
