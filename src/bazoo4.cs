/*
 * Keeps one of seven objects active at a time, chosen by an integer saved under the PlayerPrefs
 * key "bazoo4". Each frame, Update first lets the inspector flags overwrite that saved value. It
 * then reads the value back and shows the matching object while hiding the other six. Because the
 * value is persisted, the choice survives between sessions even after every flag is cleared.
 */
using UnityEngine;

public class bazoo4 : MonoBehaviour
{
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;


    /// <summary>
    /// Runs every frame, so a flag that is left on keeps rewriting the key on each frame, not just
    /// once.
    /// </summary>
    void Update()
    {
        // The flag checks run in order and all write the same key, so the last true flag wins:
        // with level2 and level5 both on, the stored value ends as 4. Only level1 to level7 are
        // read here.
        if (level1)
        {
            PlayerPrefs.SetInt("bazoo4", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("bazoo4", 1);
        }
        if (level3)
        {
            PlayerPrefs.SetInt("bazoo4", 2);
        }
        if (level4)
        {
            PlayerPrefs.SetInt("bazoo4", 3);
        }
        if (level5)
        {
            PlayerPrefs.SetInt("bazoo4", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("bazoo4", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("bazoo4", 6);
        }

        // GetInt falls back to 0 when the key is absent, so a fresh install shows theNPC. A stored
        // value outside 0 to 6 matches no branch and leaves every object as it was.
        if (PlayerPrefs.GetInt("bazoo4", 0) == 0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo4", 0) == 1)
        {
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo4", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo4", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo4", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo4", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("bazoo4", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
        }
    }
}
