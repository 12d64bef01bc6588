/*
 * Waits about one second after the object starts and then loads the scene named by number.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class los : MonoBehaviour
{
    public string number;

    void Start()
    {
        StartCoroutine(DelayLoadLevel(1));
    }
    private bool loadingStarted;

    private float secondsLeft;

    private IEnumerator DelayLoadLevel(float seconds)
    {

        // secondsLeft drops by one after each one-second wait, so the 1 passed from Start gives a
        // single wait.
        for (secondsLeft = seconds, loadingStarted = true; secondsLeft > 0; secondsLeft--)
            yield return new WaitForSeconds(1);

        Application.LoadLevel(number);
    }
}
