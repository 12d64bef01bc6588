/*
 * Calling the public Scene2 loads the "6" scene, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ph6 : MonoBehaviour
{

    public void Scene2()
    {
        // Go to scene
        SceneManager.LoadScene("6");
    }
}
