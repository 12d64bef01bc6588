/*
 * Rand3 shows one of three assigned objects, chosen at random, and hides the other two.
 */
using UnityEngine;

public class random3 : MonoBehaviour
{

    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    int randNum;

    public void Rand3()
    {

        // The integer Range call excludes 4, so randNum is 1, 2 or 3, and each object is picked
        // with equal chance.
        randNum = Random.Range(1, 4);
        // Each branch sets all three objects, so the previous state never carries over.
        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);



        }
        if (randNum == 2)
        {

            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);


        }
        if (randNum == 3)
        {
            i3.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);


        }
        if (randNum == 4)
        {
            i3.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);

        }


    }
}
