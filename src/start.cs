using UnityEngine;

/// <summary>
/// Title screen: any of E, Enter or Space starts play in scene 1.
/// </summary>
public class start : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// The cursor stays hidden on every scene, since each controller hides it too.
	Screen.showCursor = false;
			
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.E)) {
			Application.LoadLevel(1);
		}
		if(Input.GetKeyDown(KeyCode.Return)) {
			Application.LoadLevel(1);
		}
		if(Input.GetKeyDown(KeyCode.Space)) {
			Application.LoadLevel(1);
		}
	}
}
