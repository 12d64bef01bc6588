/*
 * Activates one of five objects at random each time rand is called.
 */
using UnityEngine;

public class randfal : MonoBehaviour
{

    public GameObject i1, i2, i3, i4, i5;

    private int randNum;

    public void rand()
    {
        // The integer overload of Random.Range excludes its upper bound, giving 1 to 5 with equal
        // chance. Objects activated by earlier calls stay active.
        randNum = Random.Range(1, 6);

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

        if (randNum == 5)
        {
            i5.SetActive(true);
        }

        if (randNum == 6)
        {
            i5.SetActive(true);
        }
    }
}
