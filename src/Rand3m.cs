/*
 * Rand3m shows one of three assigned objects, picked at random, and hides the other two;
 * fallsrand3m hides all three.
 */
using UnityEngine;

public class rand3m : MonoBehaviour
{

    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    int randNum;

    public void Rand3m()
    {

        // Integer Random.Range excludes 4, so each of the values 1, 2 and 3 comes up about a third
        // of the time.
        randNum = Random.Range(1, 4);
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
    /// <summary>
    /// This hides all three objects without rolling a number.
    /// </summary>
    public void fallsrand3m()
    {

        i1.SetActive(false);
        i2.SetActive(false);
        i3.SetActive(false);



    }
   
}
