/*
 * Hides the cursor. While E, Return or Space is held, level 61 is loaded, and GetKey repeats the
 * request each frame.
 */
using UnityEngine;

public class EndSceneFive : MonoBehaviour 
{
	void Start () 
	{
		Screen.showCursor = false;
	}
	void Update () 
	{
		if(Input.GetKey(KeyCode.E))
		{
			Application.LoadLevel(61);		
		}
		if(Input.GetKey(KeyCode.Return))
		{
			Application.LoadLevel(61);		
		}
		if(Input.GetKey(KeyCode.Space))
		{
			Application.LoadLevel(61);		
		}		
		
	}
}
