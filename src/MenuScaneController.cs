/*
 * Drives the main menu by enabling one Canvas at a time: the main, rules or privacy canvas. Awake
 * picks the Turkish or English pair of canvases from the system language, records the choice in
 * the static language field and disables the other pair. Start then shows only the main canvas, so
 * it depends on Awake having filled rulesCanvas and mainCanvas first. The button handlers swap
 * which canvas is enabled, open web pages, or load scene 2 to play and scene 3 to exit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuScaneController : MonoBehaviour {
    public Canvas rulesCanvas;
    public Canvas mainCanvas;
    public Canvas rulesCanvasTR;
    public Canvas mainCanvasTR;
    public Canvas rulesCanvasEN;
    public Canvas mainCanvasEN;
    public Canvas privacyCanvas;
    /// <summary>
    /// Read by GameScaneController and QuitScaneController: 1 means Turkish, 2 means any other
    /// system language.
    /// </summary>
    public static int language;

    void Awake()
    {
        // The enum name is compared as text, so every system language except Turkish takes the
        // English branch.
        if (Application.systemLanguage.ToString() == "Turkish")
        {
            rulesCanvas = rulesCanvasTR;
            mainCanvas = mainCanvasTR;
            Debug.Log("Awake çalışıyor");
            language = 1;
            rulesCanvasEN.enabled = false;
            mainCanvasEN.enabled = false;
        }
        else
        {
            rulesCanvas = rulesCanvasEN;
            mainCanvas = mainCanvasEN;
            Debug.Log("Awake ingilizce");
            language = 2;
            rulesCanvasTR.enabled = false;
            mainCanvasTR.enabled = false;
        }

    }

    void Start()
    {
        // These fields now refer to the language-specific canvases chosen in Awake, not the ones
        // assigned in the Inspector.
        rulesCanvas.enabled = false;
        mainCanvas.enabled = true;
        privacyCanvas.enabled = false;
    }

    public void  GameExit()
    {
        // The farewell scene closes the app itself.
        SceneManager.LoadScene(3);
    }
    /// <summary>
    /// Loads scene 2 by fixed build index, so the build order must keep the game scene there.
    /// </summary>
    public void  StartGame ()
    {
        SceneManager.LoadScene(2);
    }
    public void  GameRules ()
    {
        rulesCanvas.enabled = true;
        mainCanvas.enabled = false;
         
    }
    public void TurnMainMenu()
    {
        rulesCanvas.enabled = false;
        mainCanvas.enabled = true;
    }
    public void AA_Logo()
    {
        Application.OpenURL("http://studio.example/contact.html");
    }
    /// <summary>
    /// PrivacyKapa reverses this by hiding the privacy canvas and showing the main canvas again.
    /// </summary>
    public void PrivacyAc()
    {
        privacyCanvas.enabled = true;
        mainCanvas.enabled = false ;
    }

    public void PrivacyKapa()
    {
        privacyCanvas.enabled = false;
        mainCanvas.enabled = true;
    }

    public void PrivacyLink()
    {
        Application.OpenURL("http://studio.example/privacy_policy_4_Numbers_Puzzle.html");
    }

    public void AnaMenuyeDon()
    {
        // Switches the Canvas components, as the other handlers do, so GameRules can show the
        // rules again.
        rulesCanvas.enabled = false;
        mainCanvas.enabled = true;


    }


}
