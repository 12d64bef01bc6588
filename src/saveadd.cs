/*
 * Each frame, stores the value chosen by the set inspector flags, 0 to 4, under the PlayerPrefs
 * key "addd". When the stored value is 1, it fires trigger "a" on theNPC's Animator.
 */
using UnityEngine;

public class saveadd : MonoBehaviour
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

    void Update()
    {
        if (level1)
        {
            PlayerPrefs.SetInt("addd", 0);
        }

        if (level2)
        {
            PlayerPrefs.SetInt("addd", 1);
        }

        if (level3)
        {
            PlayerPrefs.SetInt("addd", 2);
        }

        if (level4)
        {
            PlayerPrefs.SetInt("addd", 3);
        }

        if (level5)
        {
            PlayerPrefs.SetInt("addd", 4);
        }


        // The default here is 1, so the trigger fires every frame while the key is unset, as well
        // as whenever it holds 1.
        if (PlayerPrefs.GetInt("addd", 1) == 1)
        {
            theNPC.GetComponent<Animator>().SetTrigger("a");
        }
    }
}
