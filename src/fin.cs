/*
 * Hides the cursor, then after three seconds of scaled time loads scene 0.
 */
using UnityEngine;
using System.Collections;

public class fin : MonoBehaviour {

	

	// Use this for initialization
	void Start () {
		StartCoroutine(MyCoroutine());
		Screen.showCursor = false;
	}

	IEnumerator MyCoroutine(){
		yield return new WaitForSeconds(3);
		Application.LoadLevel(0);
	}

}
