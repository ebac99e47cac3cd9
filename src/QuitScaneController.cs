/*
 * Shows a farewell text in the language chosen on the menu, then quits the application eight
 * seconds after Start. Awake copies MenuScaneController.language into its own static field and
 * fills the metin Text from it. With any value other than 1 or 2, the text stays as it was set in
 * the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class QuitScaneController : MonoBehaviour {
    public static int language;
    public Text metin;
    

    // Use this for initialization

    private void Awake()
    {
        language = MenuScaneController.language;
        if (language == 1)
        {
            // The run of newline characters leaves a block of empty lines between the credit and
            // the feedback request.
            metin.text = string.Empty + '\n' + "Unity3D Game Engine" + '\n' + "Personal Edition" + '\n'
                + "platformu üzerinde yapılmıştır." + '\n' +'\n' + '\n' + '\n' + '\n' + '\n' + '\n' + '\n' + '\n' + '\n'
                + "Düşüncelerinizi ve eleştirilerinizi aşağıdaki adrese tıklayarak İletişim Formu ile ya da Google Play uygulama sayfasından yapabilirsiniz.";
        }
        else if (language == 2)
        {
            metin.text = string.Empty + '\n' + "Made on" + '\n' + " Unity3D Game Engine"+ '\n' + "Personal Edition" + '\n'
                +  '\n'  + '\n'  + '\n'  + '\n'  + '\n'  + '\n'  + '\n'  + '\n'  + '\n'  + '\n'
                + "Please share your thoughts." + '\n' + " From the following address"  + '\n'  + " or from the Google Play Apk page.";
        }


    }


    void Start () {

        StartCoroutine(QuitWaiting());

    }



    IEnumerator QuitWaiting()
    {
        yield return new WaitForSeconds(8);

        Application.Quit();

    }

    private void QuitGame()
    {
      Application.Quit();
    }

    public void AA_Logo()
    {
        Application.OpenURL("http://studio.example/contact.html");
        // Quits right after opening the contact page, without waiting for the eight-second timer.
        Application.Quit();
    }
}
