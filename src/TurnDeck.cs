using UnityEngine;

public class TurnDeck : MonoBehaviour {

	/// <summary>
	/// Turns the deck's top card face up onto the waste; an empty deck takes the whole waste back,
	/// face down, so that the first card turned comes up first again.
	/// </summary>
	void OnMouseDown() {
		pileDeck deck = gameScript.deck;
		pileWaste waste = gameScript.waste;
		if (deck.cards.Count > 0) {
			Card card = deck.cards[deck.cards.Count - 1];
			deck.cards.Remove(card);
			card.setVisible(true);
			waste.cards.Add(card);
		} else {
			waste.cards.Reverse();
			foreach (Card card in waste.cards)
				card.setVisible(false);
			deck.cards.AddRange(waste.cards);
			waste.cards.Clear();
		}
		deck.drawDeck();
		waste.drawDeck();
	}
}
