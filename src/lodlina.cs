/*
 * NewGame loads the scene named in level1. Each frame, the component also shows one of seven
 * objects, chosen by the "lina" value that savelina saves.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lodlina : MonoBehaviour
{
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
        SceneManager.LoadScene(level1);

    }

    void Update()
    {

        // Each branch activates one object and deactivates the other six: 0 shows theNPC, 1 shows
        // theNPC1 and 2 shows theNPC2. An unset key reads as 0, so theNPC shows by default. Any
        // other value matches no branch, so the objects keep their current active states.
        if (PlayerPrefs.GetInt("lina", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lina", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

        if (PlayerPrefs.GetInt("lina", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
    }
}
