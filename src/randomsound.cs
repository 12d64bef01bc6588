/*
 * Shows one of four GameObjects at random and hides the other three each time one of three public
 * methods is called from elsewhere. randsound draws from six values and maps two of them onto i1
 * and two onto i4, so those two objects appear twice as often as i2 and i3. randsound2 and
 * randsound3 draw from three values and choose only among i1, i2 and i3. The only shared state is
 * randNum, which each call overwrites before it is read.
 */
using UnityEngine;

public class randomsound : MonoBehaviour
{
    /// <summary>
    /// These are the four candidate objects, set in the Inspector. Every branch that runs touches
    /// all four, so each must be assigned.
    /// </summary>
    public GameObject i1, i2, i3, i4;
    private int randNum;

    public void randsound()
    {
        // Integer Random.Range excludes its upper bound, so this gives 1 to 6. 1 and 6 show i1, 2
        // shows i2, 3 shows i3, and 4 and 5 show i4. That gives i1 and i4 a 2 in 6 chance each,
        // and i2 and i3 a 1 in 6 chance each.
        randNum = Random.Range(1, 7);

        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 2)
        {
            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 3)
        {
            i3.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }

        if (randNum == 5)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }

        if (randNum == 6)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 7)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 0)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
    }

    public void randsound2()
    {
        // This gives 1, 2 or 3. So i1, i2 and i3 each show with a 1 in 3 chance, and every call
        // leaves i4 hidden.
        randNum = Random.Range(1, 4);

        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 2)
        {
            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 3)
        {
            i3.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }

        if (randNum == 0)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
    }

    public void randsound3()
    {
        // This uses the same draw and mapping as randsound2, so the two methods give the same
        // spread of results.
        randNum = Random.Range(1, 4);

        if (randNum == 1)
        {
            i1.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 2)
        {
            i2.SetActive(true);
            i1.SetActive(false);
            i3.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 3)
        {
            i3.SetActive(true);
            i2.SetActive(false);
            i1.SetActive(false);
            i4.SetActive(false);
        }

        if (randNum == 4)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }

        if (randNum == 0)
        {
            i4.SetActive(true);
            i2.SetActive(false);
            i3.SetActive(false);
            i1.SetActive(false);
        }
    }
}
