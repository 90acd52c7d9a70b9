// The start: plays the engine's part, builds the scene and runs one command a line.
using System;
using UnityEngine;
using DemoObserver;

public class Program {

	/// <summary>
	/// Set by Build and read by Run, so Build must run before any command, and a second Build
	/// replaces both stones.
	/// </summary>
	public static stoneController stone;
	public static stoneGirl girlStone;

	public static void Build()
	{
		// The stub runs Awake and Start inside AddComponent, so the camera and controllers go
		// first and are in place for the components added after them.
		Camera.main = new GameObject("MainCamera").AddComponent<Camera>();
		GameObject game = new GameObject("GameController");
		game.AddComponent<follow>();
		game.AddComponent<obseverController>();
		game.AddComponent<AudioSource>();
		// Clip i is the i-th SoundPlay value in ascending order, which matches playSound's index
		// (int)sound when the values run 0, 1, 2 onward.
		game.AddComponent<soundController>().clips = Array.ConvertAll((SoundPlay[])Enum.GetValues(typeof(SoundPlay)), s => new AudioClip { name = s.ToString() });
		new GameObject("Boy").AddComponent<autoPlayer>();
		new GameObject("Girl").AddComponent<autoGirl>();
		stone = Stone<stoneController>();
		girlStone = Stone<stoneGirl>();
	}

	static T Stone<T>() where T : MonoBehaviour, new()
	{
		GameObject g = new GameObject("Stone");
		g.transform.localScale = new Vector3(2, 2, 1);
		// Added before T so that T's Awake and Start, which run inside AddComponent, can already
		// find it.
		g.AddComponent<Rigidbody2D>();
		return g.AddComponent<T>();
	}

	public static string Run(string line)
	{
		string[] w = line.Split(' ');
		MonoBehaviour touched = null;
		switch (w[0]) {
		case "stone":
			touched = stone;
			if (w.Length > 2) stone.dame = float.Parse(w[2]);
			break;
		case "stoneGirl":
			touched = girlStone;
			if (w.Length > 2) girlStone.dame = float.Parse(w[2]);
			break;
		case "x2": stone.PostEvent(EventID.OnStoneX2); break;
		case "pow": stone.PostEvent(EventID.OnStonePow); break;
		case "wait": Time.Advance(float.Parse(w[1])); break;
		}
		// Only stone and stoneGirl set touched, and they need a second word: for "stone Boy 12"
		// the stone's scripts get OnCollisionEnter2D with a new object tagged Boy, since the
		// stub's GameObject constructor sets the tag.
		if (touched != null)
			touched.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject(w[1]) });
		return "boy " + autoPlayer.Instance.hp + (autoPlayer.Instance.turn ? " turn" : "") + ", girl " + autoGirl.Instance.hp + (autoGirl.Instance.turn ? " turn" : "")
			+ ", wind " + obseverController.Instance.wind + ", camera " + Camera.main.transform.position.x
			+ ", stone " + stone.transform.position + " " + stone.transform.localScale + ", stoneGirl " + girlStone.transform.position + " " + girlStone.transform.localScale;
	}

	public static void Main()
	{
		Build();
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.WriteLine(Run(line));
	}
}
