/*
 * Vibrates the device every frame, and also whenever vib is called.
 */
using UnityEngine;

public class vibre : MonoBehaviour
{
   void Update()
    {
        Handheld.Vibrate();
    }

    public void vib()
    {
        Handheld.Vibrate();
    }
}
