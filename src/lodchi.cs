/*
 * Shows theNPC or theNPC1 according to the stage saved in PlayerPrefs under "chip", rereading the
 * key every frame, and loads the scene named by level1 through NewGame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lodchi : MonoBehaviour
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

    /// <summary>
    /// Only theNPC and theNPC1 are ever switched on; the other five are only switched off, yet each
    /// must be assigned.
    /// </summary>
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

    /// <summary>
    /// With no saved key the read gives 0 and theNPC shows; a value of 2 or more matches neither
    /// check, so nothing changes.
    /// </summary>
    private void Update()
    {
        if (PlayerPrefs.GetInt("chip", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("chip", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

    }
}
