using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// enum de todos os efeitos sonoros
/// </summary>
public enum Sound {
    ClickCard,
    FlickCard,
    ShuffleCard,
    Deck,
    Winner
}
/// <summary>
/// script de de configuração de  botão do menu
/// </summary>
public class menuScript : MonoBehaviour
{
    /// <summary>
    /// velocidade que o botão vai variar o zoom
    /// </summary>
    public float speed = 4f;

    /// <summary>
    /// contador para ser usado na formula
    /// </summary>
    private float timer;

    /// <summary>
    /// tamanho obtido efoi aplicado no botão do menu
    /// </summary>
     private float size;

    /// <summary>
    /// tamanho padrão de imagem 
    /// (a alteração será feita com base neste valor)
    /// </summary>
    private Vector3 scale;

    /// <summary>
    /// define se deve começar ou parar o zom
    /// </summary>
    public bool playAnimation;

    /// <summary>
    /// define se o mouse está saindo do botão
    /// </summary>
    public bool isMenuLeft;

    /// <summary>
    /// obtem o valor se foi ou não requisitado outro dialogo
    /// que bloqueando a iteração neste menu
    /// </summary>
    public bool isBlockedUI {
        get {
            // A missing key reads as 0, so only a stored value of exactly 1 blocks the menu.
            var blockedUI = (!PlayerPrefs.HasKey ("blockedUI")) ?
                0 : PlayerPrefs.GetInt ("blockedUI");
            return (blockedUI == 1);
        }
    }

	/// <summary>
    /// instanciando valores
	/// </summary>
    void Start()
    {
        this.playAnimation = false;
        this.isMenuLeft = false;
        // The base scale is captured once here; every zoom frame is computed from it, so it never
        // accumulates.
        this.scale = transform.localScale;
    }  // Start

	/// <summary>
    /// efetuando o zoom do botão
	/// </summary>
    void Update()
    {

		/// verifica se foi chamado algum dialogo adicional
		/// se sim, não faz mais nada
		if (this.isBlockedUI) {
			// While blocked, the button keeps whatever scale it had at that moment.
			return;
		}

        // Wrapping the timer at 2π only avoids a jump when speed is a whole number; with speed 4
        // the wrap covers exactly four sine cycles.
        const float timerWrap = 2 * Mathf.PI;
        if (this.playAnimation) {
            // ajuda o calculo da formula if conjugado com Mathf.Sin  
            this.timer = (this.timer + Time.deltaTime) % timerWrap;
    
            // cria um formula sinustoidal (senoidal) que irá ser a nossa rampa de subida e
            // em seguida a de descida
            this.size = Mathf.Sin(this.timer * this.speed) * 0.2f;
    
            // aplicando o "zoom" na imagem, utlizando o tamanho inicial+formula de Sin
            transform.localScale = (scale + new Vector3 (1f, 1f, 0f) * this.size);

            // verifica se a mouse sai do botão, nisso ele deve voltar ao estado inicial
            if (this.isMenuLeft
                && size < 0.01f
                && size > -0.01f) {
                // Stopping only near zero lets the button settle close to its base size. The timer
                // is not reset, so the next hover resumes from the same phase.
                this.playAnimation = false;
            }
        }
    }  // Update

	/// <summary>
    /// verifica se mouse entra no botao para acionar a animação de zoom
	/// </summary>
    void OnMouseEnter()
    {
         this.playAnimation = true;
         // Re-entering before the animation settles cancels the pending stop.
         this.isMenuLeft = false;
    }  // OnMouseEnter

	/// <summary>
    /// faz a animação do botão voltar para o estado inicial que é o valor indicado
    /// na classe de inicialização (Start())
	/// </summary>
    void OnMouseExit()
    {
        this.isMenuLeft = true;
    }  // OnMouseExit

}
