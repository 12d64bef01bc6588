/*
 * Each frame, saves under the "da" key the index of the flag that is set, with level1 through
 * level6 mapping to 0 through 5.
 */
using UnityEngine;

public class saveda : MonoBehaviour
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

        // The checks run in order and each one overwrites the key, so with level2 and level5 both
        // on, 4 is saved. Clearing every flag leaves the last saved value in place.
        if (level1)
        {
            PlayerPrefs.SetInt("da", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("da", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("da", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("da", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("da", 4);
        }

        if (level6)
        {
            PlayerPrefs.SetInt("da", 5);
        }
    }
}
