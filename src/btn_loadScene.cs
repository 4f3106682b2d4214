/*
 * Maps the chosen SCENE value to a level name in Start, and once the inherited click effect
 * finishes, turns the particle flag back on and loads that level.
 */
using UnityEngine;

public class btn_loadScene : btn_click_effect {

    public enum SCENE
    {
        HOME,
		CHOISE,
        GAME1,
        GAME2,
        GAME3
    }
    public SCENE scene;    
    /// <summary>
    /// Remains "home" when scene matches no case in the switch.
    /// </summary>
    private string strScene = "home";

	// Use this for initialization
    void Start()
    {

        switch (scene)
        {

            case SCENE.HOME:
                strScene = "home";
                break;
            case SCENE.CHOISE:
                strScene = "choise";
                break;
            case SCENE.GAME1:
                strScene = "man1";
                break;
            case SCENE.GAME2:
                strScene = "man2";
                break;
            case SCENE.GAME3:
                strScene = "man3";
                break;
        }
    }

    public override void OnClicked()
    {
        paraGlobal.EnableParticle = true;
        Application.LoadLevel(strScene);
    }
}
