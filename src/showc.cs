/*
 * Shows thisobject while a collider tagged Player is inside this object's trigger, and hides it
 * when that collider leaves.
 */
using UnityEngine;

public class showc : MonoBehaviour
{
    [SerializeField] GameObject thisobject;

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            thisobject.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            thisobject.SetActive(false);
        }
    }
}
