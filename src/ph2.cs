/*
 * Calling the public Scene2 loads the "battle" scene, replacing the current one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ph2 : MonoBehaviour
{

    public void Scene2()
    {
        // Go to scene
        SceneManager.LoadScene("battle");
    }
}
