/*
 * Left or A shows only marty, and no key here shows eva or jacob again. Return, E or Space load
 * scene 48 whichever object is shown.
 */
using UnityEngine;

public class menuC : MonoBehaviour {
	
	public GameObject jacob;
	public GameObject marty;
	public GameObject eva;
	
	void Start(){
		Screen.showCursor = false;
	}
	
	void Update () {
		
		//*Contrôles écran titre fin des parties Eva
		if (Input.GetKeyDown (KeyCode.LeftArrow)) {
			marty.SetActive(true);
			jacob.SetActive(false);
			eva.SetActive(false);
		}
		if (Input.GetKeyDown (KeyCode.A)) {
			marty.SetActive(true);
			jacob.SetActive(false);
			eva.SetActive(false);
		}
		
		// GetKeyDown is true only on the press frame, so a held key does not repeat the load.
		if (Input.GetKeyDown (KeyCode.Return)) {
			Application.LoadLevel (48);
		}
		if (Input.GetKeyDown (KeyCode.E)) {
			Application.LoadLevel (48);
		}
		if (Input.GetKeyDown (KeyCode.Space)) {
			Application.LoadLevel (48);
		}
	}
	
}
