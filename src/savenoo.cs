/*
 * While any flag is set, writes its index to the "noo" key every frame, for lodnoo to read. When
 * several flags are set, the later check overwrites the key, so level3 beats level1.
 */
using UnityEngine;

public class savenoo : MonoBehaviour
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
            PlayerPrefs.SetInt("noo", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("noo", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("noo", 2);
        }
    }
}
