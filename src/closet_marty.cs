/*
 * Hides the cursor, and on an E press loads level 26.
 */
using UnityEngine;

public class closet_marty : MonoBehaviour 
{

	void Start () 
	{
		Screen.showCursor = false;	
	}

	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.E) )
		{
			// Time.timeScale is global and persists across level loads, so it is reset first so
			// that the next level does not start frozen.
			Time.timeScale=1;
			Application.LoadLevel(26);
		}
	}
}
