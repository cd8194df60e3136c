/*
 * Spins the object each frame by rotation, in degrees per second, scaled by Time.deltaTime.
 */
using UnityEngine;

public class MC_AutoRotate : MonoBehaviour {
	public Vector3 rotation;
	private void Update () {
		transform.Rotate (rotation * Time.deltaTime);
	}
}
