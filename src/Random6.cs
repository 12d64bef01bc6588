/*
 * Randthank shows one of six assigned objects, chosen at random, and hides the other five;
 * fallsthank hides all six at once. Both methods are public and take no arguments.
 */
using UnityEngine;

public class random6 : MonoBehaviour
{

    /// <summary>
    /// Every branch touches all six references, so i1 to i6 must be assigned in the Inspector
    /// before either method runs.
    /// </summary>
    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    public GameObject i5;
    public GameObject i6;
    /// <summary>
    /// This holds the most recent roll; each Randthank call overwrites it.
    /// </summary>
    int randNum;

    public void Randthank()
    {

        // Integer Random.Range(1, 7) yields 1 through 6, one value per object. For example, a roll
        // of 4 turns i4 on and the rest off.
        randNum = Random.Range(1, 7);
        // Each branch sets all six objects, so the result does not depend on which objects were
        // active before the call.
        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
            i5.SetActive(false);
            i6.SetActive(false);
    

        }
        if (randNum == 2)
        {

            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
            i5.SetActive(false);
            i6.SetActive(false);

        }
        if (randNum == 3)
        {
            i3.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
            i5.SetActive(false);
            i6.SetActive(false);

        }
        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i3.SetActive(false);
            i5.SetActive(false);
            i6.SetActive(false);

        }
        if (randNum == 5)
        {
            i5.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
            i6.SetActive(false);

        }
        if (randNum == 6)
        {
            i6.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
            i5.SetActive(false);
        }
        if (randNum == 7)
        {
            i6.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
            i5.SetActive(false);
        }

    }
    /// <summary>
    /// This turns all six objects off without rolling, and leaves randNum as it was after the last
    /// Randthank.
    /// </summary>
    public void fallsthank()
    {

        i1.SetActive(false);
        i2.SetActive(false);
        i3.SetActive(false);
        i4.SetActive(false);
        i5.SetActive(false);
        i6.SetActive(false);

    }

}
