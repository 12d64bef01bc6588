/*
 * Each frame, writes 0, 1, 2 or 3 under "in" when level1, level2, level3 or level4 is true. The
 * checks run in order, so the highest set flag decides the stored value.
 */
using UnityEngine;

public class savein : MonoBehaviour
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
            PlayerPrefs.SetInt("in", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("in", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("in", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("in", 3);
        }




    }
}
