/*
 * Hides the cursor. On each press of R, it sets Time.timeScale back to 1 and reactivates the five
 * assigned objects.
 */
using UnityEngine;

public class back_marty2 : MonoBehaviour 
{
	public GameObject Car;
	public GameObject Bag;
	public GameObject Closet;
	public GameObject Bed;
	public GameObject Bath;

	void Start () 
	{
		Screen.showCursor = false;
	}

	void Update () 
	{
				
		if(Input.GetKeyDown(KeyCode.R) )
		{
			// Resetting to 1 resumes time-scaled updates if time was frozen at 0.
			Time.timeScale = 1;
			Car.SetActive(true);
			Bag.SetActive(true);
			Closet.SetActive(true);
			Bath.SetActive(true);
			Bed.SetActive(true);
		}
	}
}
