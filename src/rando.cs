/*
 * Once, when the object starts, picks a random number and plays one of the named Animator states
 * on img1.
 */
using System;
using UnityEngine;

public class rando : MonoBehaviour
{
    public GameObject img1;
    public string shey;

    public string seke;
    public string se;
    private int randNum;
    private void Start()
    {
        // The int overload of Range excludes its upper bound, giving 0 to 4. Values 0 and 1 play
        // shey (two chances in five), and 2 to 4 play seke (three in five).
        randNum = UnityEngine.Random.Range(0, 5);
        if (randNum == 0)
        {
            img1.GetComponent<Animator>().Play(shey);
        }
        if (randNum == 1)
        {
            img1.GetComponent<Animator>().Play(shey);
        }
        if (randNum == 2)
        {
            img1.GetComponent<Animator>().Play(seke);
        }
        if (randNum == 3)
        {
            img1.GetComponent<Animator>().Play(seke);
        }
        if (randNum == 4)
        {
            img1.GetComponent<Animator>().Play(seke);
        }
        if (randNum == 5)
        {
            img1.GetComponent<Animator>().Play(se);
        }
    }
}
