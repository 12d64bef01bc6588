/*
 * Shows one of seven scene objects according to the integer stage saved in PlayerPrefs under
 * "not", and loads the scene named by level1 when NewGame is called. Update rereads the key every
 * frame, so a stage written by other code shows on the next frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class lodnot : MonoBehaviour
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
    /// theNPC is shown for stage 0, theNPC1 for stage 1 and theNPC2 for stage 2; theNPC3 to theNPC6
    /// are only ever switched off here, and every matching block touches all seven, so each must be
    /// assigned.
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
    /// The three checks are exclusive, so at most one block runs per frame; a saved value such as 3
    /// matches none and leaves every object as it was.
    /// </summary>
    private void Update()
    {
        if (PlayerPrefs.GetInt("not", 0) == 0)
        {
           
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        // Every read takes 0 for a missing key, so with no saved key only the stage-0 check
        // matches.
        if (PlayerPrefs.GetInt("not", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("not", 0) == 2)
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
