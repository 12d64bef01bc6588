/*
 * Loads a scene by name through NewGame, and each frame shows one of seven objects chosen by the
 * integer saved in PlayerPrefs under "da". Unlike the similar selector classes, this one only
 * reads "da" and never writes it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loda : MonoBehaviour
{

    /// <summary>
    /// Only level1 is used, as the scene name that NewGame loads; the other nine strings are not
    /// read in this class.
    /// </summary>
    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
    public string level8;
    public string level9;
    public string level10;

    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    public void NewGame()
    {
        // The scene is loaded by name, so it has to be listed in the build settings for
        // SceneManager to find it.
        SceneManager.LoadScene(level1);

    }

    void Update()
    {
        // A missing key reads as 0 and shows theNPC. Each value from 0 to 5 activates one object
        // and hides the other six. theNPC6 is only ever hidden, and any other value leaves all
        // objects unchanged.
        if (PlayerPrefs.GetInt("da", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("da", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("da", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("da", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("da", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC2.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("da", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
    }

}
