using UnityEngine;

/// <summary>
/// Opções para sair do jogo
/// </summary>
public class exitScript : menuScript {

	/// <summary>
	/// Desliga a aplicativo
	/// </summary>
	void OnMouseDown() {

		/// verifica se foi chamado algum dialogo adicional
		/// se sim, não faz mais nada
		if (this.isBlockedUI) {
			return;
		}

		// Application.Quit has no effect when running inside the Unity editor, only in a built
		// player.
		Debug.Log ("Shutting down Application");
		Application.Quit ();
	}

}
