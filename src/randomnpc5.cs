/*
 * On Start, this activates one of five objects chosen at random and leaves the others untouched.
 */
using UnityEngine;

public class randomnpc5 : MonoBehaviour
{
    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    public GameObject i5;
    int randNum;


    public void Start()
    {

        // randNum runs from 1 to 6, and rolls of 5 and 6 both activate i5. So i5 comes up one time
        // in three, and i1 to i4 one time in six each.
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
            i3.SetActive(true);

        }
     
    }
}
