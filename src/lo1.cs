/*
 * On start, waits a whole number of one-second steps and then loads the "Menu" scene.
 */
using UnityEngine;
using System.Collections; 


public class lo1 : MonoBehaviour {
private bool loadingStarted = false;    
private float secondsLeft = 0.0f;  
// Use this for initialization

    void Start () {
StartCoroutine(DelayLoadLevel(1.0f));
    } 

  IEnumerator DelayLoadLevel(float seconds)
{
    secondsLeft = seconds;   
    loadingStarted = true;    
    // The do-while waits at least once, so 0 seconds still waits one second and 1.5 seconds waits
    // two.
    do  
    {         
        yield return new WaitForSeconds(1.0f);          
        secondsLeft -= 1.0f;
    }
    while(secondsLeft > 0.0f);
    Application.LoadLevel("Menu");  
}

}
