/*
 * Shows one car model at a time from meshrenders and spins this object around its vertical axis.
 * Space or the Next button advances count with wraparound and makes only that model active. The
 * texture button applies secondTextures at the same count to the current model, so both arrays
 * must line up.
 */
using System;
using UnityEngine;

[Serializable]
public class showcaseControl : MonoBehaviour {

	public GameObject[] meshrenders;
	public int count;
	public float rotationSpeed;
	public string textureString;
	public Texture[] secondTextures; //Stores second textures
	
	public showcaseControl(){
		textureString = "Apply Second Texture ";
	}
	
	public virtual void Start(){
	}
	
	public virtual void Update(){
		if(Input.GetKeyDown(KeyCode.Space)){ //Check spacebar click
			count++;
			// Wraps past the last index: with 3 models, count 2 becomes 3, then 0.
			if(count < 0 || count>meshrenders.Length-1) count = 0; //Loop car model
			hideAllThenEnableOne();
		}else if(Input.GetKeyDown(KeyCode.LeftArrow)) rotationSpeed = rotationSpeed * -1;
		
		this.transform.Rotate(0, rotationSpeed * Time.deltaTime, 0); //Rotate car model
		
		// A held arrow changes the speed by 1 each frame; with no arrow held it resets to 4.
		if(Input.GetKey(KeyCode.LeftArrow)) rotationSpeed -= 1; //rotation left
		else if(Input.GetKey(KeyCode.RightArrow)) rotationSpeed += 1; //rotation right
		else rotationSpeed = 4; //default rotation speed
	}
	
	public virtual void OnGUI(){
		if(GUI.Button(new Rect(Screen.width/2-90,Screen.height-40,180,40),"Next Car Model :  "+(count+1))){
			count++;
			if(count < 0 || count>meshrenders.Length-1) count = 0;
			hideAllThenEnableOne();
		}

		if (GUI.Button(new Rect(Screen.width / 2 - 90, Screen.height - 120, 180, 80), textureString))
			meshrenders[count].renderer.material.mainTexture = secondTextures[count];
	}
	
	public virtual void hideAllThenEnableOne(){
		for(var i=0;i<=meshrenders.Length-1;i++){ //hide all
			meshrenders[i].SetActiveRecursively(false);
		}
		meshrenders[count].SetActiveRecursively(true); //show a car model
	}
}
