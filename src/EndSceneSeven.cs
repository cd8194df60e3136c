/*
 * Hides the cursor. While E, Return or Space is held, level 58 is loaded, and GetKey repeats the
 * request on every held frame.
 */
using UnityEngine;

public class EndSceneSeven : MonoBehaviour 
{
	void Start () 
	{
		Screen.showCursor = false;
	}
	void Update () 
	{
		if(Input.GetKey(KeyCode.E))
		{
			Application.LoadLevel(58);		
		}
		if(Input.GetKey(KeyCode.Return))
		{
			Application.LoadLevel(58);		
		}
		if(Input.GetKey(KeyCode.Space))
		{
			Application.LoadLevel(58);		
		}		
		
	}
}
