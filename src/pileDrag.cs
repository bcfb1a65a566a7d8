/*
 * Invisible pile for the cards being dragged that remembers their source pile and lays them out as
 * a downward cascade.
 */
using UnityEngine;

public class pileDrag : Pile {
	
	
	public Pile sourcePile;
	
	public pileDrag(Vector3 position, string name)
		: base(position, name) {
		gameobject.renderer.enabled = false;
	}
	
	public void setSourcePile(Pile pile) {
		this.sourcePile = pile;
		
	}
	
	public Pile getSourcePile() {
		return sourcePile;
	}
	
	public override void drawDeck() {
		float x = gameobject.transform.position.x;
		float y = gameobject.transform.position.y;
		float z = gameobject.transform.position.z;
		foreach (Card card in cards) {
			// Each card steps 0.001 along z to stack apart; a visible card moves the next one down
			// 0.26, a hidden one 0.09.
			z += -.001f;
			card.gameobject.transform.position = new Vector3(x, y, z);
			if (card.isVisible()) {
				y += -.26f;
			} else {
				y += -.09f;
			}
			
		}
	}
}
