/*
 * Deck pile that attaches a TurnDeck component and can shuffle its cards in place.
 */
using UnityEngine;

public class pileDeck : Pile {

	public pileDeck(Vector3 position, string name)
		: base(position, name) {
		
		gameobject.AddComponent("TurnDeck");
	}

	public void shuffle() {
		// Makes 100 random swaps; equal indices swap nothing.
		for (int i=0; i<100; i++) {
			int rand1 = Random.Range(0, cards.Count);
			int rand2 = Random.Range(0, cards.Count);

			Card temp = cards[rand1];
			cards[rand1] = cards[rand2];
			cards[rand2] = temp;
		}
	}
}
