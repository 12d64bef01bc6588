/*
 * Keeps one of seven objects active based on the saved integer "lak". Each frame, Update first
 * lets level1 to level5 write 0 to 4 in order, with the last true flag winning. It then reads the
 * key back in five checks, each of which shows one object and hides the rest. theNPC5 and theNPC6
 * match no value and are turned off by every block that runs.
 */
using UnityEngine;

public class savelak : MonoBehaviour
{
    /// <summary>
    /// level1 to level5 stand for values 0 to 4. With level2 and level4 both true, the key is set
    /// to 1, then to 3, and theNPC3 is shown.
    /// </summary>
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;

    /// <summary>
    /// Every block calls SetActive on all seven references, so each must be assigned for a block to
    /// finish.
    /// </summary>
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;

    // Update is called once per frame
    void Update()
    {
        // The flags are never cleared here, so a true one writes its value again every frame.
        if (this.level1)
        {
            // 0 matches the GetInt fallback, so level1 shows the same object as a key that was
            // never written.
            PlayerPrefs.SetInt("lak", 0);
        }

        if (this.level2)
        {
            PlayerPrefs.SetInt("lak", 1);
        }

        if (this.level3)
        {
            PlayerPrefs.SetInt("lak", 2);
        }

        if (this.level4)
        {
            PlayerPrefs.SetInt("lak", 3);
        }

        if (this.level5)
        {
            PlayerPrefs.SetInt("lak", 4);
        }
        // Every check reads a missing key as 0, so with no saved key theNPC is left shown. Once the
        // key exists, only the block whose number equals the saved value runs. A value outside 0 to
        // 4 leaves the objects unchanged.
        if (PlayerPrefs.GetInt("lak", 0) == 0)
        {
            this.theNPC.SetActive(true);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
 
        }
        if (PlayerPrefs.GetInt("lak", 0) == 1)
        {
            this.theNPC1.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("lak", 0) == 2)
        {
            this.theNPC2.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("lak", 0) == 3)
        {
            this.theNPC3.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);

        }
        if (PlayerPrefs.GetInt("lak", 0) == 4)
        {
            this.theNPC4.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);

        }
    }
}
