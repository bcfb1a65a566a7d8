using UnityEngine;

/// <summary>
/// Lays out a new game when the "game" scene starts
/// </summary>
public class gameScript : MonoBehaviour {

	public static pileDeck deck;
	public static pileWaste waste;
	public static pileTable[] tables = new pileTable[7];

	void Start() {
		deck = new pileDeck(new Vector3(-3, 2, 0), "deck");
		for (int suit = 0; suit < 4; suit++)
			for (int rank = 1; rank <= 13; rank++)
				deck.cards.Add(new Card((pileSuit.Suit)suit + rank.ToString()));
		deck.shuffle();

		// table i gets i+1 cards from the deck, the top one face up
		for (int i = 0; i < 7; i++) {
			tables[i] = new pileTable(new Vector3(i - 3, 0.8f, 0), "table" + (i + 1));
			tables[i].cards.AddRange(deck.cards.GetRange(deck.cards.Count - i - 1, i + 1));
			deck.cards.RemoveRange(deck.cards.Count - i - 1, i + 1);
			tables[i].cards[i].setVisible(true);
			tables[i].drawDeck();
		}

		waste = new pileWaste(new Vector3(-2, 2, 0), "waste");
		for (int suit = 0; suit < 4; suit++)
			new pileSuit(new Vector3(suit, 2, 0), "suit" + suit, ((pileSuit.Suit)suit).ToString(), suit).drawDeck();
		new pileDrag(new Vector3(0, 0, -1), "drag").drawDeck();
		deck.drawDeck();
		waste.drawDeck();
	}
}
