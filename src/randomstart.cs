/*
 * On Start, this keeps i1 active one time in ten and deactivates it otherwise.
 */
using UnityEngine;

public class randomstart : MonoBehaviour
{
    public GameObject i1;
    int randNum;

    public void Start()
    {
        // Integer Random.Range(0, 10) yields 0 to 9, ten equally likely values. Only a roll of 3
        // sets i1 active, and every other value deactivates it. Because each of those values calls
        // SetActive, the state of i1 after Start never depends on how it was saved in the scene.
        randNum = Random.Range(0, 10);
        if (randNum == 1)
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
            i1.SetActive(false);

        }
        if (randNum == 5)
        {
            i1.SetActive(false);

        }
        if (randNum == 6)
        {
            i1.SetActive(false);

        }
        if (randNum == 7)
        {
            i1.SetActive(false);

        }
        if (randNum == 8)
        {
            i1.SetActive(false);

        }
        if (randNum == 9)
        {
            i1.SetActive(false);

        }
        if (randNum == 10)
        {
            i1.SetActive(false);

        }
        if (randNum == 0)
        {
            i1.SetActive(false);

        }
    }
}
