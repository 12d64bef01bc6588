/*
 * On Start, this activates one of the assigned objects at random and leaves the others as they
 * were.
 */
using UnityEngine;

public class randomnpc6 : MonoBehaviour
{
    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    public GameObject i5;
    public GameObject i6;
    int randNum;


    public void Start()
    {

        // randNum runs from 1 to 6, and rolls of 5 and 6 both enable i5. That gives i5 a one in
        // three chance and i1 to i4 a one in six chance each.
        randNum = Random.Range(1, 7);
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
        if (randNum == 7)
        {
            i6.SetActive(true);

        }
    }
}
