using UnityEngine;

/// <summary>
/// Opções para jogar o game
/// </summary>
public class playScript : menuScript {
	/// <summary>
	/// Inicia o jogo
	/// </summary>
	void OnMouseDown() {

		/// verifica se foi chamado algum dialogo adicional
		/// se sim, não faz mais nada
		if (this.isBlockedUI) {
			return;
		}

		Debug.Log ("Starting Game...");
		// The "game" scene has to be included in the build settings to load by name.
		Application.LoadLevel ("game");
	}

}
