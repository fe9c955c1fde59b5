// Does Unity's part: lays out the scene; each argument's tag touches the truck.
using System;
using UnityEngine;

/// <summary>
/// Builds a truck with an audio clip, attachTrailer, a trailer with a rigidbody, and a camera.
/// Then, for each argument, it feeds a collider with that tag to OnTriggerEnter, runs the returned
/// coroutine, and prints the resulting state.
/// </summary>
class Program {
	static void Main(string[] args) {
		var midPoint = new GameObject("midPoint").transform;
		// No reference is kept, so the Find call later reports whether this object still exists.
		new GameObject("Support");
		var truck = new GameObject("truck");
		((AudioSource)truck.AddComponent(typeof(AudioSource))).clip = new AudioClip { name = "hook" };
		var script = (attachTrailer)truck.AddComponent(typeof(attachTrailer));
		script.trailerModel = new GameObject("trailer").transform;
		script.trailerModel.gameObject.AddComponent(typeof(Rigidbody));
		script.mainCam = new GameObject("camera");
		var camera = (cameraRotation)script.mainCam.AddComponent(typeof(cameraRotation));
		foreach (var tag in args) {
			var routine = script.OnTriggerEnter((Collider)new GameObject(tag) { tag = tag }.AddComponent(typeof(Collider)));
			// Drains the coroutine at once, so anything it yields is passed over without waiting.
			while (routine.MoveNext()) {}
			// Any Joint subclass matches, and "none" is printed when no joint is found.
			var joint = (Joint)truck.GetComponent(typeof(Joint));
			Console.WriteLine($"{tag}: joint {joint?.connectedBody.gameObject.name ?? "none"}, midPoint z {midPoint.localPosition.z}, Support {GameObject.Find("Support") != null}, camera {camera.distance} {camera.min}-{camera.max}, AudioSource {truck.GetComponent(typeof(AudioSource)) != null}");
		}
	}
}
