/*
 * Every frame, reads the integer saved under PlayerPrefs key "noh" and shows one of seven
 * GameObjects, hiding the other six. Values 0, 1 and 2 show theNPC, theNPC1 and theNPC2. Any other
 * stored value leaves visibility as it was. NewGame loads the scene named by level1. Because the
 * key is re-read each frame, a value written by savenohe shows within a frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class lodnohe : MonoBehaviour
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
        // LoadScene replaces the current scene with the one named by level1, and that scene must
        // be included in the build.
        SceneManager.LoadScene(level1);
    }
    void Update()
    {
        // GetInt returns the default 0 when the key was never saved, so a fresh install shows
        // theNPC.
        if (PlayerPrefs.GetInt("noh", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);


        }


        if (PlayerPrefs.GetInt("noh", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        if (PlayerPrefs.GetInt("noh", 0) == 2)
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
