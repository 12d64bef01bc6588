/*
 * Calling the public Scene2 loads the "Menu" scene, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ph1 : MonoBehaviour
{

    public void Scene2()
    {
        // Go to scene
        SceneManager.LoadScene("Menu");
    }
}
