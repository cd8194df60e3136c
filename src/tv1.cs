/*
 * Sets the Animator's "tv1" bool true while a "tv1"-tagged collider stays in this trigger and E is
 * held.
 */
using UnityEngine;

public class tv1 : MonoBehaviour {

	private Animator anim;
	public GameObject home;


	void Start()
	{

		// Cached once here so the trigger callback, which runs every physics step, skips a
		// component lookup.
		anim = GetComponent<Animator>();


	}


	void OnTriggerStay2D(Collider2D target)
	{

		if (target.tag == "tv1"&&Input.GetKey (KeyCode.E)) 
		{
			GameObject.FindWithTag ("home");
			anim.SetBool("tv1",true);
		}

	}

}
