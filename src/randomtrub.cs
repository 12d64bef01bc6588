/*
 * On start, activates one of four GameObjects picked at random from 0 to 3, where 0 selects i4. It
 * never deactivates the others, so they keep their prior states.
 */
using UnityEngine;

public class randomtrub : MonoBehaviour
{
    public GameObject i1, i2, i3, i4;
    private int randNum;

    public void Start()
    {
        randNum = Random.Range(0, 4);

        if (randNum == 1)
        {
            i1.SetActive(true);
        }

        if (randNum == 2)
        {
            i2.SetActive(true);
        }

        if (randNum == 3)
        {
            i3.SetActive(true);
        }

        if (randNum == 4)
        {
            i4.SetActive(true);
        }

        if (randNum == 0)
        {
            i4.SetActive(true);
        }
    }
}
