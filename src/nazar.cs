/*
 * Opens the name string with the platform's URL handler.
 */
using UnityEngine;

public class nazar : MonoBehaviour
{
    public string name = "myket://comment?id=com.example.gameapp";

    public void OpenURL()
    {
        Application.OpenURL(name);        
    }
}
