using System;
using UnityEngine;

[Serializable]
public class VeichleController : MonoBehaviour {

	/// <summary>
	/// Static, so it is set without an instance and outlives a cleared scene.
	/// </summary>
	public static int lodedVeichles; //Index of the vehicle prefab to load
}
