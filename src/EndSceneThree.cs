/*
 * Hides the cursor. While E, Return or Space is held, level 63 is loaded, and GetKey repeats the
 * request on every held frame.
 */
using UnityEngine;

public class EndSceneThree : MonoBehaviour 
{
	void Start () 
	{
		Screen.showCursor = false;
	}
	void Update () 
	{
		if(Input.GetKey(KeyCode.E))
		{
			Application.LoadLevel(63);		
		}
		if(Input.GetKey(KeyCode.Return))
		{
			Application.LoadLevel(63);		
		}
		if(Input.GetKey(KeyCode.Space))
		{
			Application.LoadLevel(63);		
		}		
		
	}
}
