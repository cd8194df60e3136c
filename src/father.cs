using UnityEngine;

public class father : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Screen.showCursor = false;
	}
	
	// Update is called once per frame
	void Update () {
		// R and E both load 52, the scene that eva's drawings trigger opens.
		if(Input.GetKey(KeyCode.R)){
			Application.LoadLevel(52);
		}

		if(Input.GetKey(KeyCode.E)){
			Application.LoadLevel(52);
		}
	}
}
