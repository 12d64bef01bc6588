/*
 * Opens the link string with the platform's URL handler.
 */
using UnityEngine;

public class linkshow : MonoBehaviour
{
    public string link = "https://t.me/example_channel";

    public void OpenURL()
    {
        Application.OpenURL(link);        
    }
}
