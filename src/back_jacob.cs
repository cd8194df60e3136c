/*
 * Hides the cursor. On each press of R, it sets Time.timeScale back to 1 and reactivates all ten
 * assigned objects.
 */
using UnityEngine;

public class back_jacob : MonoBehaviour 
{
	public GameObject Car;
	public GameObject Bag;
	public GameObject Closet;
	public GameObject Drawings;
	public GameObject Toilet;
	public GameObject Garden;
	public GameObject Mother;
	public GameObject Bed;
	public GameObject Bath;
	public GameObject TV;

	void Start () 
	{
		Screen.showCursor = false;
	}

	void Update () 
	{
				
		if(Input.GetKeyDown(KeyCode.R) )
		{
			// With timeScale at 0, time-scaled motion and WaitForSeconds stall, so resetting it to
			// 1 resumes them. SetActive(true) on an object that is already active changes nothing.
			Time.timeScale = 1;
			Car.SetActive(true);
			Bag.SetActive(true);
			Closet.SetActive(true);
			Drawings.SetActive(true);
			Toilet.SetActive(true);
			TV.SetActive(true);
			Mother.SetActive(true);
			Bath.SetActive(true);
			Bed.SetActive(true);
			Garden.SetActive(true);
		}
	}
}
