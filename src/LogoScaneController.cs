/*
 * Shows the logo for three seconds, then loads the scene after the active one in build order.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;


public class LogoScaneController : MonoBehaviour {

	// Use this for initialization
	void Start () {

        StartCoroutine(LogoWaiting());

    }

    
	
	IEnumerator LogoWaiting()
    {
        yield return new WaitForSeconds(3);
        
        // Adds one to the build index, so the next scene must sit right after the logo.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        
    }
}
