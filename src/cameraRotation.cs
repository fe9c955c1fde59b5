/*
 * A component holding three public floats: a distance and its min and max.
 */
using UnityEngine;

public class cameraRotation : MonoBehaviour {
	public float distance, min, max;
}
