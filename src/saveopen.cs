/*
 * Holds one of seven objects active according to the saved integer "ope". Each frame, every true
 * flag from level1 to level5 writes its index minus one, so the highest true flag wins. The value
 * is then read back to choose the block to run. Because the write comes first, a flag turned on in
 * a frame takes effect in that same frame.
 */
using UnityEngine;

public class saveopen : MonoBehaviour
{
    /// <summary>
    /// level1 stores 0, which looks the same as a missing key since 0 is also the fallback; level5
    /// stores 4.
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
    /// theNPC5 and theNPC6 are set inactive by every block and activated by none, while theNPC to
    /// theNPC4 each belong to one value.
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
        // No flag is reset here, so a true flag rewrites the key every frame for as long as it
        // stays true.
        if (this.level1)
        {
            PlayerPrefs.SetInt("ope", 0);
        }

        if (this.level2)
        {
            PlayerPrefs.SetInt("ope", 1);
        }

        if (this.level3)
        {
            PlayerPrefs.SetInt("ope", 2);
        }

        if (this.level4)
        {
            PlayerPrefs.SetInt("ope", 3);
        }

        if (this.level5)
        {
            PlayerPrefs.SetInt("ope", 4);
        }
        // The checks below cover the values 0 to 4 and show theNPC to theNPC4. A missing key reads
        // as 0 and shows theNPC. Any other stored value leaves every object as it was.
        if (PlayerPrefs.GetInt("ope", 0) == 0)
        {
            this.theNPC.SetActive(true);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ope", 0) == 1)
        {
            this.theNPC1.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ope", 0) == 2)
        {
            // Value 2, from level3, activates theNPC2. Each block makes one SetActive call per
            // object, so only its own object stays on.
            this.theNPC2.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ope", 0) == 3)
        {
            this.theNPC3.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
        }
        if (PlayerPrefs.GetInt("ope", 0) == 4)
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
