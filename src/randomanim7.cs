/*
 * Plays one of seven named animation states on i1, chosen at random each time RandChestOpen is
 * called.
 */
using UnityEngine;

public class randomanim7 : MonoBehaviour
{
    /// <summary>
    /// The Animator is looked up on every call, so i1 must carry one or the call throws.
    /// </summary>
    public GameObject i1;
    public string one;
    public string two;
    public string three;
    public string four;
    public string five;
    public string six;
    public string seven;



    /// <summary>
    /// Keeps only the latest roll; no call reads it before it is overwritten.
    /// </summary>
    private int randNum;

    /// <summary>
    /// randNum is 1 to 7, so each of the seven animations has the same chance.
    /// </summary>
    public void RandChestOpen()
    {
        randNum = Random.Range(1, 8);
        // One equality check per roll value; for example, a roll of 5 plays five and skips every
        // other branch.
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
        if (randNum == 4)
        {
            i1.GetComponent<Animator>().Play(four);
        }
        if (randNum == 5)
        {
            i1.GetComponent<Animator>().Play(five);
        }
        if (randNum == 6)
        {
            i1.GetComponent<Animator>().Play(six);
        }
        if (randNum == 7)
        {
            i1.GetComponent<Animator>().Play(seven);
        }
    }
}
