using System;
using UnityEngine;

[Serializable]
public class camsmoothfollow : MonoBehaviour {

	public GameObject[] prefebObject;
	
	private GameObject vehicle;
	private GameObject clonedObject;
	public object VehiclePosition;
	public object VehicleRotation;
	
	public virtual void Awake(){
		// Awake schedules the spawn 0.01 seconds later; Invoke finds the method by name, so this
		// string must match veichelobj exactly.
		Invoke("veichelobj",0.01f);
	}
	
	//this function handles instantiate objects
	public virtual void veichelobj(){
		vehicle = GameObject.Find("CarPos");
		// Vector3 and Quaternion are structs, so these object fields hold boxed copies that
		// readers must cast back.
		VehiclePosition = vehicle.transform.position;
		VehicleRotation = vehicle.transform.rotation;
		// The static lodedVeichles value must be a valid index into prefebObject.
		clonedObject = (GameObject) Instantiate(prefebObject[VeichleController.lodedVeichles], vehicle.transform.position, vehicle.transform.rotation);
	}
}
