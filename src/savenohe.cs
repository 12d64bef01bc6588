/*
 * Each frame, writes 0, 1 or 2 under "noh" when level1, level2 or level3 is true. lodnohe reads
 * that key to pick which object to show.
 */
using UnityEngine;

public class savenohe : MonoBehaviour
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
            PlayerPrefs.SetInt("noh", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("noh", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("noh", 2);
        }





    }
}
