using System.Collections;
using UnityEngine;

[System.Serializable]
public class attachTrailer : MonoBehaviour {
	CharacterJoint trailerJoint;
	public Transform trailerModel;
	public bool isAttached = false;
	public GameObject mainCam;
	
	/// <summary>
	/// Unity runs a trigger handler returning IEnumerator as a coroutine, which allows the wait
	/// below.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other) {
		if (((other)).tag == "Trailer" && !isAttached){
			// Set before the wait so another trailer contact during that second adds no second
			// joint.
			isAttached = true;
			// add hidden hooking mechanism
			trailerJoint = (CharacterJoint)gameObject.AddComponent(typeof(CharacterJoint));
			
			((Joint)(trailerJoint)).connectedBody = trailerModel.rigidbody;
			
			var tt = new GameObject("TrailerHook");
			
			((Joint)(trailerJoint)).connectedAnchor = tt.transform.position;
			// Make hooking mechanism noisy
			((AudioSource)(audio)).PlayOneShot(((AudioSource)(((AudioSource)(audio)).GetComponent(typeof(AudioSource)))).clip, 1.0f);

			// Shift the midpoint by 2.5f along z

			var shiftedZ = GameObject.Find("midPoint").transform.localPosition.z - 2.5f;
			Vector3 lastPosition;
			var midPosition = lastPosition = GameObject.Find("midPoint").transform.localPosition;
			float zValue;
			midPosition.z = zValue = shiftedZ;
			// For example, a local z of 1 becomes -1.5.
			GameObject.Find("midPoint").transform.localPosition = lastPosition = midPosition;
			Destroy((GameObject.Find("Support")).gameObject);
			
			// Change the camera view to a lower level that is not able to move too high
			((cameraRotation)(mainCam.GetComponent(typeof(cameraRotation)))).distance = 8;
			((cameraRotation)(mainCam.GetComponent(typeof(cameraRotation)))).min = 8;
			((cameraRotation)(mainCam.GetComponent(typeof(cameraRotation)))).max = 9;

			// Removing the source after a second lets the one-shot clip play rather than stop
			// early.
			yield return new WaitForSeconds(1);
			
			// Remove the audio source used for the hooking sound
			Destroy((AudioSource)(((AudioSource)(audio)).GetComponent(typeof(AudioSource))));
		}
		
	}
	
	
	
}
