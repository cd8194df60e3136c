/*
 * Plays the legacy animation clip trip_2 when a 2D collider tagged Player enters this trigger.
 */
using UnityEngine;

public class TripAnimationTrigger : MonoBehaviour 
{

	
	void Start () 
	{
	}
	
	void OnTriggerEnter2D(Collider2D other) 
	{
				
		if(other.gameObject.tag=="Player")
		{
			animation.Play("trip_2");
		}
		
	}

}
