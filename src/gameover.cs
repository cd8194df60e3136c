/*
 * Hides the cursor, then loads scene 1 after three seconds of scaled time.
 */
using UnityEngine;
using System.Collections;

public class gameover : MonoBehaviour {



	void Start () {
		StartCoroutine (MyCoroutine ());
		Screen.showCursor = false;
	}

	IEnumerator MyCoroutine() {
		yield return new WaitForSeconds(3);
		Application.LoadLevel(1);
	}
}
