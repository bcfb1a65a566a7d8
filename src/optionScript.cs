using UnityEngine;

/// <summary>
/// Opções para modificar alguns parametros do jogo
/// </summary>
public class optionScript : menuScript {

	/// <summary>
	/// exibindo as opções de sons
	/// </summary>
    [SerializeField] private GameObject _panelSound;

	/// <summary>
	/// Abre o dialogo de opções
	/// </summary>
	void OnMouseDown() {

		/// verifica se foi chamado algum dialogo adicional
		/// se sim, não faz mais nada
		if (this.isBlockedUI) {
			return;
		}

        Debug.Log ("Starting up Options Dialog");
        // _panelSound must be assigned in the inspector, or this line throws.
        this._panelSound.SetActive (true);

        /// desabilitar as opções do menu principal enquanto o dialogo estiver aberto
        PlayerPrefs.SetInt ("blockedUI", 1);
        // The stored flag blocks every menuScript button, this one included, until it is set to
        // something other than 1.
        PlayerPrefs.Save ();
	}

}
