// Plays the Unity player's part: builds the scene, runs a frame a line.
using System;
using System.Drawing;
using UnityEngine;

/// <summary>
/// Load rebuilds the static scene: a spawn point, the vehicle index, a camera script, and a
/// turntable control with two models and two textures. Frame needs Load to have run first. It turns
/// one input line into key or click state, runs queued Invoke calls, then Update and OnGUI, and
/// reports the clone, the shown model and the angle.
/// </summary>
public static class Program {
	static showcaseControl control;

	public static void Load(int vehicle) {
		GameObject.scene.Clear();
		new GameObject("CarPos").transform.position = new(2, 0, 5);
		VeichleController.lodedVeichles = vehicle;
		new camsmoothfollow { prefebObject = [new("Jeep"), new("Truck")] }.Awake();
		control = new showcaseControl { gameObject = new("Turntable"), meshrenders = [new("Sedan"), new("Coupe") { active = false }], secondTextures = [new() { name = "red" }, new() { name = "blue" }] };
	}

	public static string Frame(string line) {
		KeyCode? key = Enum.TryParse(line, out KeyCode k) ? k : null;
		// A key counts as pressed only on the first of consecutive lines naming it; "Space" twice
		// gives pressed Space, then null.
		Input.pressed = key != Input.held ? key : null;
		Input.held = key;
		var xy = line.Split(' ');
		GUI.click = xy.Length == 2 ? new PointF(float.Parse(xy[0]), float.Parse(xy[1])) : null;
		Time.deltaTime = 0.1f;
		MonoBehaviour.pending?.Invoke();
		MonoBehaviour.pending = null;
		control.Update();
		control.OnGUI();
		var clone = GameObject.scene.Find(g => g.name.EndsWith("(Clone)"));
		var shown = Array.Find(control.meshrenders, g => g.active);
		// Trim drops the trailing space when the shown model has no texture.
		return $"{clone.name} {clone.transform.position} {$"{shown.name} {shown.renderer.material.mainTexture?.name}".Trim()} {control.transform.rotation.Y:0.#}";
	}

	public static void Main(string[] args) {
		Load(int.Parse(args[0]));
		for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(Frame(line));
	}
}
