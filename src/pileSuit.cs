/*
 * Pile tied to one suit, textured by name from the Textures resource folder.
 */
using UnityEngine;

public class pileSuit : Pile {
	
	public enum Suit { diamond = 0, heart = 1, spade = 2, club = 3 }
	public Suit suit;
	
	public pileSuit(Vector3 position, string name, string tex, int suit)
		: base(position, name) {
		texture = Resources.Load("Textures/" + tex) as Texture2D;
		gameobject.renderer.material.SetTexture("_MainTex", texture);
		// The int maps onto the enum: 0 diamond, 1 heart, 2 spade, 3 club.
		this.suit = (Suit)suit;
	}
	
	public Suit hasSuit {
		get { return suit; }
	}
}
