using UnityEngine;

public class Card {

	public GameObject gameobject;
	private bool visible;

	public Card(string name) {
		gameobject = GameObject.CreatePrimitive(PrimitiveType.Quad);
		gameobject.name = name;
		setVisible(false);
	}

	public bool isVisible() {
		return visible;
	}

	/// <summary>
	/// Turns the card face up, showing its own texture, or face down, showing the back.
	/// </summary>
	public void setVisible(bool visible) {
		this.visible = visible;
		Texture2D texture = Resources.Load("Textures/" + (visible ? gameobject.name : "back")) as Texture2D;
		gameobject.renderer.material.SetTexture("_MainTex", texture);
	}
}
