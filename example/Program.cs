// The example host plays the Unity player's part: it builds the scenes, runs frames, and turns the
// README's typed commands into clicks, the arrow keys and the ball's triggers.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// Builds each scene from plain objects with their components wired together, loads the menu, and
// then reads commands from standard input one line at a time until input ends or quit is set. Each
// line is split on spaces. The last word names the target object, the tag, the axis value or the
// wait length, and the command becomes a message, an axis setting or a run of frames. After every
// command one more 0.02-second frame runs. Then the loaded level and each object's non-null name,
// position, text, sprite, velocity and touched flag are printed, joined by " | ".
const float frame = 0.02f;
// LoadLevel clears all objects before calling this, so each branch builds a fresh scene, and a
// name that no branch matches leaves the scene empty.
Application.buildLevel = level => {
	if (level == "Menu") {
		new GameObject ("play").AddComponent<Cena> ().Scene = "Game";
		var back = new GameObject ("back");
		back.AddComponent<Cena> ().Scene = "Menu";
		back.transform.position = new Vector3 (0f, -10f);
		var background = new GameObject ("background");
		background.AddComponent<SpriteRenderer> ().sprite = new Sprite { name = "menu" };
		var credits = new GameObject ("credits").AddComponent<Credito> ();
		credits.imagem = background;
		credits.credito = new Sprite { name = "credits" };
		credits.seta = back;
		new GameObject ("quit").AddComponent<sair> ();
	}
	if (level == "Game") {
		var label = new GameObject ("score") { tag = "TextScore" };
		label.AddComponent<Text> ();
		label.AddComponent<score> ();
		var hoop = new GameObject ("hoop") { tag = "Hoop" };
		var ball = new GameObject ("ball");
		var bola = ball.AddComponent<Bola> ();
		bola.text = label;
		bola.hoop = hoop;
		var player = new GameObject ("player") { tag = "Player" };
		player.AddComponent<Rigidbody2D> ();
		player.AddComponent<Animator> ();
		player.AddComponent<Movimento> ().ball = ball;
		new GameObject ("belly") { tag = "Belly" };
		// Creates two cannons, one at x = -8 flagged Left and one at x = 8 not, and gives both a
		// NextTime of 10.
		foreach (var x in new[] { -8f, 8f }) {
			var cannon = new GameObject ("cannon") { tag = "cannons" };
			cannon.transform.position = new Vector3 (x, 0f);
			var moviment = cannon.AddComponent<cannon_moviment> ();
			moviment.Left = x < 0;
			moviment.NextTime = 10f;
		}
	}
	if (level == "GameOver") {
		var final = new GameObject ("final");
		final.AddComponent<Text> ();
		final.AddComponent<Ponto_Final> ();
		new GameObject ("menu").AddComponent<Cena> ().Scene = "Menu";
	}
};
Application.LoadLevel ("Menu");
string line;
while (!Application.quit && (line = Console.ReadLine ()) != null) {
	var word = line.Split (' ');
	var ball = Application.objects.Find (g => g.name == "ball");
	// FindLast takes the newest object with that tag. With only the two built cannons, "enter
	// cannons" picks the one at x = 8.
	var target = Application.objects.FindLast (g => g.tag == word[^1]);
	if (word[0] == "click") Application.objects.Find (g => g.name == word[^1])?.SendMessage ("OnMouseDown");
	if (word[0] == "axis") Input.axes["Horizontal"] = float.Parse (word[^1]);
	// "wait 1" runs about 50 frames of 0.02 seconds, and the frame every command gets comes after
	// that.
	if (word[0] == "wait") for (float t = 0; t < float.Parse (word[^1]); t += frame) Application.Frame (frame);
	// A trigger is sent only when an object carries the named tag. The collider is a new object
	// that points at that target.
	if (word[0] == "enter" && target != null) ball?.SendMessage ("OnTriggerEnter2D", new Collider2D { gameObject = target });
	if (word[0] == "exit" && target != null) ball?.SendMessage ("OnTriggerExit2D", new Collider2D { gameObject = target });
	Application.Frame (frame);
	// A missing component gives null, and the Where drops it. The touched flag prints only when
	// the animator bool is true.
	Console.WriteLine (string.Join (" | ", Application.objects.Select (g => string.Join (" ", new object[] {
		g.name, g.transform.position, g.GetComponent<Text> ()?.text, g.GetComponent<SpriteRenderer> ()?.sprite.name,
		g.GetComponent<Rigidbody2D> ()?.velocity, g.GetComponent<Animator> ()?.GetBool ("touched") == true ? "touched" : null
	}.Where (o => o != null))).Prepend (Application.loadedLevelName)));
}
