/*
 * A tappable cat that passes each click to onCatPress until it is disabled or shows a result.
 * Display then either hides the yarn and briefly floats a "+amount" score text, or switches the
 * sprite to "cat".
 */
using UnityEngine;

public class Cat : MonoBehaviour
{
    public System.Action<Cat> onCatPress;
    public tk2dUIItem catItem;
    public tk2dSprite catSprite;
    public GameObject yarn;
    public tk2dTextMesh scoreText;

    /// <summary>
    /// When true, clicks are ignored; Disable and Display set it and Enable clears it.
    /// </summary>
    private bool m_continueGame;
    
    // Use this for initialization
    void Start()
    {
        // The score text stays hidden until ShowWin reveals it for a win.
        scoreText.gameObject.SetActive(false);
        catItem.OnClick += HandleOnClick;
    }


    public void Disable()
    {
        m_continueGame = true;
    }

    public void Enable()
    {
        m_continueGame = false;
    }

    public void Display( bool win, int winAmount )
    {
        // Locks out further presses once a result is shown, until Enable is called.
        m_continueGame = true;

        if( win )
        {
            yarn.gameObject.SetActive( false );
            ShowWin( winAmount );
        }
        else
        {
            catSprite.SetSprite( "cat" );
        }
    }

    private void ShowWin( int amount )
    {
        scoreText.gameObject.SetActive( true );
        scoreText.text = "+" + amount;

        GoTweenConfig scorePositionTweenConfig = new GoTweenConfig();
        scorePositionTweenConfig.setEaseType(GoEaseType.ExpoInOut);
        PositionTweenProperty scorePositionTweenProperty = new PositionTweenProperty( new Vector3( 0, 100, 0 ), true, true );
        scorePositionTweenConfig.addTweenProperty( scorePositionTweenProperty );
        scorePositionTweenConfig.setEaseType( GoEaseType.Linear );
        // Moves the score text over 2 seconds, and the completion callback hides it again.
        GoTween scoreTween = new GoTween( scoreText.transform, 2.0f, scorePositionTweenConfig, tween => 
        {
            scoreText.gameObject.SetActive( false );
        } );
        Go.addTween(scoreTween);
    }

    private void HandleOnClick()
    {
        if( m_continueGame )
            return;

        onCatPress( this );
    }

    // Update is called once per frame
    void Update()
    {
    }
}
