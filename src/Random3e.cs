/*
 * Randnov turns on one of three assigned objects, chosen at random, and turns the other two off;
 * fallsno turns all three off.
 */
using UnityEngine;

public class random3e : MonoBehaviour
{

    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    int randNum;

    public void Randnov()
    {

        // Integer Random.Range leaves out the upper bound, so randNum here is 1, 2 or 3.
        randNum = Random.Range(1, 4);
        // Each branch enables its chosen object and then disables the other two, so exactly one
        // object stays active afterwards.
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
       


    }
    /// <summary>
    /// Unlike Randnov, this leaves none of the objects active.
    /// </summary>
    public void fallsno()
    {

        i1.SetActive(false);
        i2.SetActive(false);
        i3.SetActive(false);



    }
}
