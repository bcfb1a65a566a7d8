using UnityEngine;
using System.Collections.Generic;

public class Pile {

	public GameObject gameobject;
	public Texture2D texture;
	public List<Card> cards = new List<Card>();

	public Pile(Vector3 position, string name) {
		gameobject = GameObject.CreatePrimitive(PrimitiveType.Quad);
		gameobject.name = name;
		gameobject.transform.position = position;
	}

	/// <summary>
	/// Stacks the cards on the pile, each 0.001 lower in z than the one before.
	/// </summary>
	public virtual void drawDeck() {
		Vector3 position = gameobject.transform.position;
		foreach (Card card in cards) {
			position.z -= 0.001f;
			card.gameobject.transform.position = position;
		}
	}
}
