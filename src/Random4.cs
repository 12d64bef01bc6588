/*
 * Rand4 activates one of four objects at random but deactivates none, so objects turned on by
 * earlier calls stay on.
 */
using UnityEngine;

public class random4 : MonoBehaviour
{

    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    int randNum;

    public void Rand4()
    {

        // randNum is 0 to 3, and a roll of 0 activates i4. Each of the four objects therefore has
        // a one in four chance.
        randNum = Random.Range(0, 4);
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


    }
}
