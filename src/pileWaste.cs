/*
 * Lays out the cards of two kinds of pile in the scene from the pile object's position. The table
 * pile steps each card downward so earlier cards stay partly visible, while the waste pile stacks
 * all cards on one spot.
 */
using UnityEngine;

public class pileTable: Pile
{
	public pileTable(Vector3 position, string name): base(position, name)
	{

	}

	public override void drawDeck()
	{
		float x = gameobject.transform.position.x;
		float y = gameobject.transform.position.y;
		float z = gameobject.transform.position.z;

		// y drops 0.26 after a visible card and 0.09 after a hidden one, so two visible cards then
		// a hidden one sit at y, y-0.26 and y-0.52.
		foreach (Card card in cards)
		{
			// z falls 0.001 per card, so no two cards share a depth.
			z -= 0.001f;
			card.gameobject.transform.position = new Vector3(x, y, z);

			//cards on the table are only partly visible
			if (card.isVisible())
				y -= 0.25f+ 0.01f;
			else
				y -= 0.08f + 0.01f;
		}
	}
}
public class pileWaste: Pile
{

	public pileWaste(Vector3 position, string name): base(position, name)
	{
		texture = Resources.Load("Textures/frame1") as Texture2D;

	
		gameobject.renderer.material.SetTexture("_MainTex", texture);
	}

	public override void drawDeck()
	{
		float x = gameobject.transform.position.x;
		float y = gameobject.transform.position.y;
		float z = gameobject.transform.position.z;

		foreach (Card card in cards)
		{
			// x and y stay fixed, so cards differ only by depth.
			z -= 0.001f;
			card.gameobject.transform.position = new Vector3(x, y, z); 
		}
	}
}
