/*
 * Hides the cursor and starts a coroutine that loads level 14 after one second.
 */
using UnityEngine;
using System.Collections;

public class black_marty : MonoBehaviour 
{
	void Start () 
	{
		StartCoroutine(MyCoroutine());
		Screen.showCursor = false;
	}
	
	IEnumerator MyCoroutine()
	{
		// WaitForSeconds counts scaled time, so it never finishes while Time.timeScale is 0.
		yield return new WaitForSeconds(1);
		Application.LoadLevel(14);	
	}
}
