/*
 * Passes one fixed store-app link to Application.OpenURL, which hands it to the platform.
 */
using UnityEngine;

public class showkidpoker : MonoBehaviour
{
    public void OpenURL()
    {
        Application.OpenURL("myket://details?id=com.example.storeapp");
    }
}
