/*
 * Each frame, writes 0, 1 or 2 under "chay" when level1, level2 or level3 is true. Later checks
 * overwrite earlier ones, so the highest set flag wins.
 */
using UnityEngine;

public class savechay : MonoBehaviour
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

    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("chay", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("chay", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("chay", 2);
        }





    }
}
