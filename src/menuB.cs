/*
 * Switches which of jacob, marty and eva is visible: Right or D shows only eva, Left or A shows
 * only jacob, and nothing here shows marty again. Return, E or Space load scene 25 whichever
 * object is shown.
 */
using UnityEngine;

public class menuB : MonoBehaviour {
	
	public GameObject jacob;
	public GameObject marty;
	public GameObject eva;
	
	void Start(){
		Screen.showCursor = false;
	}
	
	void Update () {
		
		//*Contrôles écran titre fin des parties Marty
		if (Input.GetKeyDown (KeyCode.RightArrow)) {
			eva.SetActive(true);
			marty.SetActive(false);
			jacob.SetActive(false);
		}
		if (Input.GetKeyDown (KeyCode.D)) {
			eva.SetActive(true);
			marty.SetActive(false);
			jacob.SetActive(false);
		}
		
		if (Input.GetKeyDown (KeyCode.LeftArrow)) {
			eva.SetActive(false);
			marty.SetActive(false);
			jacob.SetActive(true);
		}
		if (Input.GetKeyDown (KeyCode.A)) {
			eva.SetActive(false);
			marty.SetActive(false);
			jacob.SetActive(true);
		}
		
		// Each check is separate, so pressing two confirm keys in the same frame calls LoadLevel
		// twice with the same index.
		if (Input.GetKeyDown (KeyCode.Return)) {
			Application.LoadLevel (25);
		}
		if (Input.GetKeyDown (KeyCode.E)) {
			Application.LoadLevel (25);
		}
		if (Input.GetKeyDown (KeyCode.Space)) {
			Application.LoadLevel (25);
		}
	}
	
}
