/*
 * Passes a fixed custom-scheme URL to Application.OpenURL, and the platform opens whatever app
 * handles that scheme.
 */
using UnityEngine;

public class vip : MonoBehaviour
{
    public void OpenURL()
    {
        Application.OpenURL("myket://details?id=com.galdatra.pokerabadvip");
    }
}
