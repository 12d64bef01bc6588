/*
 * Calling the public Scene2 loads the "9" scene, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ph9 : MonoBehaviour
{

    public void Scene2()
    {
        // Go to scene
        SceneManager.LoadScene("9");
    }
}
