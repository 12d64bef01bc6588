/*
 * Each frame, writes 0 under "xp" while level1 is true and 1 while level2 is true; with both true,
 * level2 runs last, so 1 is kept.
 */
using UnityEngine;

public class savexp : MonoBehaviour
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

    private void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("xp", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("xp", 1);
        }
    }
}
