using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that the tests run one after another on the stand-in's static scene.
public class Tests {

	public Tests() {
		PlayerPrefs.DeleteAll();
		Application.quitting = false;
		Application.LoadLevel("menu");
	}

	static void Send(string name, string message) {
		GameObject.Find(name).SendMessage(message);
	}

	[Fact]
	public void HoverZoomsTheButtonAndLeaveSettlesIt() {
		Program.Build("menu");
		Transform play = GameObject.Find("play").transform;
		Send("play", "OnMouseEnter");
		Program.Wait(0.3f);
		Assert.True(play.localScale.x > 1.1f);
		Send("play", "OnMouseExit");
		Program.Wait(1);
		Assert.InRange(play.localScale.x, 0.99f, 1.01f);
		float settled = play.localScale.x;
		PlayerPrefs.SetInt("blockedUI", 1);
		Send("play", "OnMouseEnter");
		Program.Wait(0.3f);
		Assert.Equal(settled, play.localScale.x);
	}

	[Fact]
	public void PlayLoadsTheGame() {
		Program.Build("menu");
		Send("play", "OnMouseDown");
		Assert.Equal("game", Application.loadedLevelName);
	}

	[Fact]
	public void OptionsShowsThePanelAndBlocksTheMenu() {
		Program.Build("menu");
		Send("options", "OnMouseDown");
		Assert.NotNull(GameObject.Find("panelSound"));
		Assert.Equal(1, PlayerPrefs.GetInt("blockedUI"));
		Send("play", "OnMouseDown");
		Send("exit", "OnMouseDown");
		Assert.Equal("menu", Application.loadedLevelName);
		Assert.False(Application.quitting);
	}

	[Fact]
	public void ExitQuits() {
		Program.Build("menu");
		Send("exit", "OnMouseDown");
		Assert.True(Application.quitting);
	}

	// Each card lies 0.001 lower in z than the one before, and 0.26 under a face-up card, 0.09 under a face-down one.
	static void AssertFanned(Pile pile) {
		for (int i = 1; i < pile.cards.Count; i++) {
			Vector3 above = pile.cards[i - 1].gameobject.transform.position, below = pile.cards[i].gameobject.transform.position;
			Assert.Equal(above.y - (pile.cards[i - 1].isVisible() ? 0.26 : 0.09), below.y, 4);
			Assert.Equal(above.z - 0.001, below.z, 4);
		}
	}

	[Fact]
	public void ANewGameDealsTheTableFromTheShuffledDeck() {
		Program.Build("game");
		List<string> names = gameScript.deck.cards.Select(c => c.gameobject.name).ToList();
		Assert.Equal(24, names.Count);
		Assert.DoesNotContain(gameScript.deck.cards, c => c.isVisible());
		for (int i = 0; i < 7; i++) {
			pileTable table = gameScript.tables[i];
			Assert.Equal(Enumerable.Range(0, i + 1).Select(j => j == i), table.cards.Select(c => c.isVisible()));
			AssertFanned(table);
			names.AddRange(table.cards.Select(c => c.gameobject.name));
		}
		Assert.Equal(52, names.Distinct().Count());
		pileTable last = gameScript.tables[6];
		last.cards[0].setVisible(true);
		last.drawDeck();
		AssertFanned(last);
	}

	[Fact]
	public void TurningTheDeckFillsTheWasteThenTakesItBack() {
		Program.Build("game");
		List<Card> dealt = gameScript.deck.cards.ToList();
		Send("deck", "OnMouseDown");
		Assert.Equal(dealt.Take(23), gameScript.deck.cards);
		Assert.Equal(new[] { dealt[23] }, gameScript.waste.cards);
		Assert.True(dealt[23].isVisible());
		Assert.Equal(gameScript.waste.gameobject.transform.position.x, dealt[23].gameobject.transform.position.x);
		for (int i = 0; i < 24; i++)
			Send("deck", "OnMouseDown");
		Assert.Equal(dealt, gameScript.deck.cards);
		Assert.Empty(gameScript.waste.cards);
		Assert.DoesNotContain(dealt, c => c.isVisible());
	}

	[Fact]
	public void DragHidesItsQuadAndFansItsCards() {
		pileDrag drag = new pileDrag(new Vector3(0, 0, -1), "drag");
		Assert.False(drag.gameobject.renderer.enabled);
		for (int i = 1; i <= 3; i++)
			drag.cards.Add(new Card("club" + i));
		drag.cards[1].setVisible(true);
		drag.drawDeck();
		AssertFanned(drag);
	}

	[Fact]
	public void RisingTextKeepsTheDurationAndSpeedOfSetup() {
		new GameObject("Main Camera").AddComponent<Camera>();
		RisingText label = new GameObject("points").AddComponent<RisingText>();
		label.setup(15, 4, 2);
		Assert.Equal("15", label.GetComponent<TextMesh>().text);
		Program.Wait(1);
		Assert.Equal(2, label.transform.position.y, 4);
		Assert.Equal(0.75, label.renderer.material.color.a, 4);
		Program.Wait(3.04f);
		Assert.Null(GameObject.Find("points"));
	}
}
