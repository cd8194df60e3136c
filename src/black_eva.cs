/*
 * Hides the cursor and starts a coroutine that loads level 44 after one second.
 */
using UnityEngine;
using System.Collections;

public class black_eva : MonoBehaviour 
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
		Application.LoadLevel(44);	
	}
}
