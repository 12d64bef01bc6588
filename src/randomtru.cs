/*
 * On start, activates one of three objects picked at random.
 */
using UnityEngine;

public class randomtru : MonoBehaviour
{
    public GameObject i1, i2, i3;

    private int randNum;

    public void Start()
    {
        // The integer Random.Range excludes 4, so randNum is 1, 2 or 3.
        randNum = Random.Range(1, 4);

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
            i3.SetActive(true);
        }
    }
}
