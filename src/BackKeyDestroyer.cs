/*
 * Hides the cursor, then destroys its own GameObject on any frame that R is held.
 */
using UnityEngine;

public class BackKeyDestroyer : MonoBehaviour 
{

	void Start () 
	{
		Screen.showCursor = false;
	}

	void Update () 
	{
				
		if(Input.GetKey(KeyCode.R) )
		{
			Destroy(gameObject);		
		}
	}
}
