/*
 * Plays a click sound once for each press of Down, Up, W or S. Start adds a new AudioSource to
 * this GameObject and loads its clip from Resources by name, so Update relies on Start having run
 * first.
 */
using UnityEngine;

public class clic2 : MonoBehaviour 
{
	public GameObject jacob;
	public GameObject marty;
	public GameObject eva;
	public AudioSource ClickAudioSource;
	void Start () 
	{
		// This replaces any AudioSource assigned to the public field in the inspector.
		ClickAudioSource = gameObject.AddComponent("AudioSource") as AudioSource;
		// Resources.Load returns null when no asset has this name, and the clip is then left
		// empty.
		ClickAudioSource.clip = Resources.Load("Breeder Clic") as AudioClip;
	}
	
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.DownArrow))
		{	
			ClickAudioSource.Play();
		}
		if(Input.GetKeyDown(KeyCode.UpArrow))
		{	
			ClickAudioSource.Play();
		}
		if(Input.GetKeyDown(KeyCode.W))
		{	
			ClickAudioSource.Play();
		}				
		if(Input.GetKeyDown(KeyCode.S))
		{	
			ClickAudioSource.Play();
		}
				
		
	}
}
