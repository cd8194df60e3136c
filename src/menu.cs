/*
 * Right or D swaps jacob for marty, and eva is never changed here. Return, E or Space load scene 2
 * whichever object is shown.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	
	public GameObject jacob;
	public GameObject marty;
	public GameObject eva;
	
	void Start(){
		Screen.showCursor = false;
	}
	
	void Update () {
		
		//*Contrôles écran titre fin des parties Jacob
		if (Input.GetKeyDown (KeyCode.RightArrow)) {
			marty.SetActive(true);
			jacob.SetActive(false);
		}
		if (Input.GetKeyDown (KeyCode.D)) {
			marty.SetActive(true);
			jacob.SetActive(false);
		}
		
		// GetKeyDown is true only on the frame of the press, so holding a key does not repeat the
		// load.
		if (Input.GetKeyDown (KeyCode.Return)) {
			Application.LoadLevel (2);
		}
		if (Input.GetKeyDown (KeyCode.E)) {
			Application.LoadLevel (2);
		}
		if (Input.GetKeyDown (KeyCode.Space)) {
			Application.LoadLevel (2);
		}
	}
	
}
