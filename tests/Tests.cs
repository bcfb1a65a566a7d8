using System;
using UnityEngine;
using Xunit;

// One class, so that the tests run one after another on the stand-in's static scene.
public class Tests {

	public Tests() {
		PlayerPrefs.DeleteAll();
		Application.quitting = false;
		Application.LoadLevel("menu");
	}

	static void Frames(float seconds) {
		for (int i = (int)Math.Round(seconds / 0.02f); i > 0; i--)
			Application.RunFrame(0.02f);
	}

	static void Send(string name, string message) {
		GameObject.Find(name).SendMessage(message);
	}

	[Fact]
	public void HoverZoomsTheButtonAndLeaveSettlesIt() {
		Program.Build("menu");
		Transform play = GameObject.Find("play").transform;
		Send("play", "OnMouseEnter");
		Frames(0.3f);
		Assert.True(play.localScale.x > 1.1f);
		Send("play", "OnMouseExit");
		Frames(1);
		Assert.InRange(play.localScale.x, 0.99f, 1.01f);
		float settled = play.localScale.x;
		PlayerPrefs.SetInt("blockedUI", 1);
		Send("play", "OnMouseEnter");
		Frames(0.3f);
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
}
