/*
 * Keeps thisobject active from the frame the Input Manager button "m" goes down until the frame it
 * comes back up.
 */
using UnityEngine;

public class imag : MonoBehaviour
{
    [SerializeField] private GameObject thisobject;

    void Update()
    {
        if (Input.GetButtonDown("m"))
        {
            thisobject.SetActive(true);
        }
        if (Input.GetButtonUp("m"))
        {
            thisobject.SetActive(false);
        }
    }
}
