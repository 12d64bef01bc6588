/*
 * Plays a random one of five named animation states on i1 when RandBack1 is called. The roll is
 * uneven, so some states come up more often than others.
 */
using UnityEngine;

public class randback1 : MonoBehaviour
{
    public GameObject i1;
    public string one;
    public string two;
    public string three;
    public string fur;
    public string five;

    private int randNum;
    
    public void Start()
    {
         
    }

    public void RandBack1()
    {
        // Random.Range(0, 7) yields 0 to 6. fur is played on 0 and 5, and two on 2 and 4, so each
        // has a 2 in 7 chance. one, three and five each get 1 in 7, five coming from roll 6.
        randNum = Random.Range(0, 7);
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
            i1.GetComponent<Animator>().Play(two);
        }
        if (randNum == 5)
        {
            i1.GetComponent<Animator>().Play(fur);
        }
        if (randNum == 6)
        {
            i1.GetComponent<Animator>().Play(five);
        }
        if (randNum == 7)
        {
            i1.GetComponent<Animator>().Play(five);
        }
        if (randNum == 0)
        {
            i1.GetComponent<Animator>().Play(fur);
        }
    }
}
