/*
 * Opens one fixed channel link in the external handler via Application.OpenURL.
 */
using UnityEngine;


public class telegram : MonoBehaviour
{
    public void OpenURL()
    {
        Application.OpenURL("https://t.me/sample_channel");

    }
}
