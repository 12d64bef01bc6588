/*
 * Records a level index under the PlayerPrefs key currentLevel once, when the component starts.
 * The flags level1 to level9 map to the indices 0 to 8.
 */
using UnityEngine;

public class savelevel : MonoBehaviour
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
    // Start is called before the first frame update
    void Start()
    {
        // Every true flag writes in turn, so the last one wins: with level3 and level7 both set
        // the key holds 6. With no flag set, the stored value is left as it was.
        if (level1) {
            PlayerPrefs.SetInt("currentLevel", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("currentLevel", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("currentLevel", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("currentLevel", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("currentLevel", 4);
        }
        if (level6)
        {
            PlayerPrefs.SetInt("currentLevel", 5);
        }
        if (level7)
        {
            PlayerPrefs.SetInt("currentLevel", 6);
        }
        if (level8)
        {
            PlayerPrefs.SetInt("currentLevel", 7);
        }
        if (level9)
        {
            PlayerPrefs.SetInt("currentLevel", 8);
        }
    }

  
}
