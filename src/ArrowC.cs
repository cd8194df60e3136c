/*
 * Moves a menu highlight off LeftOption. Down or S shows RightOption, Up or W shows DownOption,
 * and either hides LeftOption. Return, E or Space loads level 54, and holding R loads level 53.
 */
using UnityEngine;

public class ArrowC : MonoBehaviour {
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
		// These are separate ifs, so pressing Down and Up in one frame enables both RightOption
		// and DownOption.
		if(Input.GetKeyDown (KeyCode.DownArrow))
		{
			RightOption.SetActive(true);
			LeftOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.S))
		{
			RightOption.SetActive(true);
			LeftOption.SetActive(false);		
		}	
		if(Input.GetKeyDown (KeyCode.UpArrow))
		{
			DownOption.SetActive(true);
			LeftOption.SetActive(false);		
		}
		if(Input.GetKeyDown (KeyCode.W))
		{
			DownOption.SetActive(true);
			LeftOption.SetActive(false);		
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
