/*
 * On Start, this activates one of the assigned objects, chosen at random, and leaves all the
 * others unchanged.
 */
using UnityEngine;

public class randomtru8 : MonoBehaviour
{
    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    public GameObject i5;
    public GameObject i6;
    public GameObject i7;
    public GameObject i8;
    public GameObject i9;
    /// <summary>
    /// This keeps the roll from Start and is read only inside Start.
    /// </summary>
    int randNum;

    public void Start()
    {
        // Random.Range(0, 8) yields 0 to 7, and rolls of 0 and 4 both enable i4. So i4 comes up
        // one time in four, while i1 to i3 and i5 to i7 each come up one time in eight.
        randNum = Random.Range(0, 8);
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
        if (randNum == 5)
        {
            i5.SetActive(true);

        }
        if (randNum == 6)
        {
            i6.SetActive(true);

        }
        if (randNum == 7)
        {
            i7.SetActive(true);

        }
        if (randNum == 8)
        {
            i8.SetActive(true);

        }
        if (randNum == 9)
        {
            i9.SetActive(true);

        }
    }
}
