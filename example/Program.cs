// Plays the Unity player's part: builds the "menu" and "game" scenes, then feeds them the mouse
// events and frames read from standard input, one command a line.
using System;
using System.Reflection;
using UnityEngine;

public class Program {

	static void Main() {
		string built = null, line;
		Application.LoadLevel("menu");
		while (!Application.quitting) {
			if (built != Application.loadedLevelName)
				Build(built = Application.loadedLevelName);
			if ((line = Console.ReadLine()) == null)
				break;
			string[] words = line.Split(' ');
			if (words[0] == "wait")
				Wait(float.Parse(words[1]));
			else if (words[0] == "show")
				foreach (GameObject g in GameObject.scene) {
					Renderer r = g.renderer;
					TextMesh t = g.GetComponent<TextMesh>();
					Console.WriteLine(g.name + " active=" + g.activeSelf + " position=" + g.transform.position + " scale=" + g.transform.localScale
						+ (r == null ? "" : " renderer=" + r.enabled + " texture=" + r.material.mainTexture?.name) + (t == null ? "" : " text=" + t.text));
				}
			else
				GameObject.Find(words[1])?.SendMessage(words[0] == "hover" ? "OnMouseEnter" : words[0] == "leave" ? "OnMouseExit" : "OnMouseDown");
		}
	}

	public static void Build(string level) {
		new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
		if (level == "menu") {
			GameObject panel = new GameObject("panelSound");
			panel.SetActive(false);
			Button<playScript>("play", 1);
			// The inspector's part: the panel goes into the private [SerializeField] field.
			typeof(optionScript).GetField("_panelSound", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Button<optionScript>("options", 0), panel);
			Button<exitScript>("exit", -1);
		}
		if (level == "game")
			new GameObject("game").AddComponent<gameScript>();
		// The first frame runs before any input.
		Application.RunFrame(0.02f);
	}

	// Frames of 0.02 s.
	public static void Wait(float seconds) {
		for (int i = (int)Math.Round(seconds / 0.02f); i > 0; i--)
			Application.RunFrame(0.02f);
	}

	static T Button<T>(string name, float y) where T : Component {
		GameObject button = GameObject.CreatePrimitive(PrimitiveType.Quad);
		button.name = name;
		button.transform.position = new Vector3(0, y, 0);
		return button.AddComponent<T>();
	}
}
