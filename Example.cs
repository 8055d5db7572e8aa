/*
 * Runs the game scripts without the engine by setting fake input, calling their non-public
 * handlers by reflection and printing state. The Text script runs first with Return down, then
 * thirty frames of Player and Star, then Clear.
 */
using System;
using System.Reflection;
using UnityEngine;

public static class Example {
	/// <summary>
	/// GetMethod with Instance and NonPublic finds only non-public instance methods, so a public
	/// handler gives null and Invoke throws.
	/// </summary>
	static void Call (object script, string method, params object[] args) =>
		script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, args);

	public static void Main () {
		Input.key = KeyCode.Return;
		Call (new GameObject ("Title").AddComponent<Text> (), "Update");
		Console.WriteLine ("level " + Application.level);

		// Layer 8 gets its name before the star is made, so LayerToName(8) gives Star.
		LayerMask.names[8] = "Star";
		var player = new GameObject ("Player").AddComponent<Player> ();
		player.speed = 1;
		player.jump_power = 300;
		var body = player.gameObject.AddComponent<Rigidbody2D> ();
		var playerCollider = player.gameObject.AddComponent<Collider2D> ();
		var star = new GameObject ("Star") { layer = 8 }.AddComponent<Star> ();
		star.gameObject.AddComponent<Rigidbody2D> ();
		var starCollider = star.gameObject.AddComponent<Collider2D> ();
		var score = new GameObject ("Score").AddComponent<TextMesh> ();
		Input.key = KeyCode.UpArrow;
		Input.axes["Horizontal"] = -1;
		Input.axes["Vertical"] = 1;
		// Each frame runs Player.Update, then both trigger handlers with the other object's
		// collider.
		for (int frame = 0; frame < 30; frame++) {
			Call (player, "Update");
			Call (player, "OnTriggerEnter2D", starCollider);
			Call (star, "OnTriggerEnter2D", playerCollider);
			var p = player.GetComponent<Transform> ();
			var s = star.GetComponent<Transform> ().position;
			Console.WriteLine ($"x {p.position.x} facing {p.localScale.x} up {body.velocity.y} star {s.x} {s.y} score {score.text} level {Application.level}");
		}

		// The Transform exists because the GameObject constructor adds one and registers the
		// object for Find.
		var image = new GameObject ("Image").GetComponent<Transform> ();
		Input.key = KeyCode.Return;
		Call (new GameObject ("Clear").AddComponent<Clear> (), "Update");
		Console.WriteLine ("Image " + image.eulerAngles.y);
	}
}
