/*
 * On Start, this keeps i1 active two times in five and deactivates it otherwise.
 */
using UnityEngine;

public class randomstart1 : MonoBehaviour
{
    public GameObject i1;
    int randNum;

    public void Start()
    {
        // randNum is 0 to 4. Rolls of 3 and 4 activate i1, while rolls of 0, 1 and 2 deactivate
        // it.
        randNum = Random.Range(0, 5);
        if (randNum == 1)
        {
            i1.SetActive(false);



        }
        if (randNum == 0)
        {

            i1.SetActive(false);


        }
        if (randNum == 2)
        {
            i1.SetActive(false);


        }
        if (randNum == 3)
        {
            i1.SetActive(true);

        }
        if (randNum == 4)
        {
            i1.SetActive(true);

        }
        if (randNum == 5)
        {
            i1.SetActive(false);

        }
    }
}
