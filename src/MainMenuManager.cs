/*
 * Shows the one menu panel selected by MainMenuID, hiding the others and starting menu music, and
 * quits on Escape or Home.
 */
using UnityEngine;

public class MainMenuManager : MonoBehaviour {
    public const int ST_MENU_COVER = 0;
    public const int ST_MENU_CAREER = 1;
    public const int ST_MENU_QUICK_RACE = 2;
    public const int ST_MENU_CAREER_LEVEL = 3;
    public const int ST_MENU_CAREER_LAST = 4;

    public GameObject[] MenuTotal;

    /// <summary>
    /// Static, so it keeps its value across scene loads; it must index into MenuTotal or Start
    /// throws.
    /// </summary>
    static public int MainMenuID = ST_MENU_COVER;

    void Start () {
        AudioController.playSound(AUDIO_NAME.Music_Menu);
        // Disable all the other's
        for (int i = 0; i < MenuTotal.Length; i++)
        {
            if (i != MainMenuID && MenuTotal[i] != null)
            {
                MenuTotal[i].SetActive(false);
            }
        }

        if (MenuTotal[MainMenuID] != null)
        {
            MenuTotal[MainMenuID].SetActive(true);
        }
        else
        {
            // An empty selected slot is filled from the MainUI prefab in Resources.
            MenuTotal[MainMenuID] = Instantiate(Resources.Load("MainUI")) as GameObject;
            MenuTotal[MainMenuID].SetActive(true);
        }
    }

    void Update()
    {
        if (Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown(KeyCode.Home))
        {
            Facade.Instance.OnQuit();
        }
    }
}
