/*
 * Loads the scene at build index 36 as soon as any collider enters this object's 3D trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lod36 : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        SceneManager.LoadScene(36);
    }
}
