/*
 * When any 2D collider enters this trigger, with no tag check, it adds level 69 on top of the
 * current scene, hides endeva and freezes time.
 */
using UnityEngine;

public class end_eva : MonoBehaviour 
{
	public GameObject endeva;
	
	void Start () 
	{
	
	
	}
	void OnTriggerEnter2D(Collider2D other) 
	{
		
		Application.LoadLevelAdditive(69);
		endeva.SetActive(false);
		Time.timeScale=0;
	}	

}
