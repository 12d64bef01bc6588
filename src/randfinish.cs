/*
 * Plays one of three named animation states on i1, picked at random each time RandFinish is
 * called.
 */
using UnityEngine;

public class randfinish : MonoBehaviour
{
    public GameObject i1;
    public string one;
    public string two;
    public string three;

    private int randNum;

    public void RandFinish()
    {
        // The roll is 0 to 2, and 0 also plays three, so one, two and three each have a 1 in 3
        // chance.
        randNum = Random.Range(0, 3);
        if (randNum == 1)
        {
            i1.GetComponent<Animator>().Play(one);
        }
        if (randNum == 2)
        {
            i1.GetComponent<Animator>().Play(two);
        }
        if (randNum == 3)
        {
            i1.GetComponent<Animator>().Play(three);
        }
        if (randNum == 0)
        {
            i1.GetComponent<Animator>().Play(three);
        }
    }
}
