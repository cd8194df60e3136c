/*
 * Hides the cursor. While E, Return or Space is held, level 59 is loaded, and GetKey repeats the
 * request each frame.
 */
using UnityEngine;

public class endend : MonoBehaviour 
{
	void Start () 
	{
		Screen.showCursor = false;
	}
	void Update () 
	{
		if(Input.GetKey(KeyCode.E))
		{
			Application.LoadLevel(59);		
		}
		if(Input.GetKey(KeyCode.Return))
		{
			Application.LoadLevel(59);		
		}
		if(Input.GetKey(KeyCode.Space))
		{
			Application.LoadLevel(59);		
		}		
		
	}
}
