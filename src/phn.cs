/*
 * Scene2 loads whatever scene name is set in the scene field.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class phn : MonoBehaviour
{
public string scene;
    public void Scene2()
    {
        // Go to scene
        SceneManager.LoadScene(scene);
    }
}
