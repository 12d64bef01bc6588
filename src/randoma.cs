/*
 * Plays a randomly chosen animation state on img's Animator each time open is called, using state
 * names set in the inspector strings.
 */
using UnityEngine;

public class randoma : MonoBehaviour
{

    public GameObject img;

    public string s1, s2, s3, s4, s5, s6, s7, s8, s9;

    private int randNum;

    public void open()
    {    
        // The integer Random.Range excludes its upper bound, so randNum is 1 to 7, each equally
        // likely. The branch for that number then plays the matching string.
        randNum = Random.Range(1, 8);

        if (randNum == 1)
        {
            img.GetComponent<Animator>().Play(s1);
        }

        if (randNum == 2)
        {
            img.GetComponent<Animator>().Play(s2);
        }

        if (randNum == 3)
        {
            img.GetComponent<Animator>().Play(s3);
        }

        if (randNum == 4)
        {
            img.GetComponent<Animator>().Play(s4);
        }

        if (randNum == 5)
        {
            img.GetComponent<Animator>().Play(s5);
        }

        if (randNum == 6)
        {
            img.GetComponent<Animator>().Play(s6);
        }

        if (randNum == 7)
        {
            img.GetComponent<Animator>().Play(s7);
        }

        if (randNum == 8)
        {
            img.GetComponent<Animator>().Play(s8);
        }
    }
}
