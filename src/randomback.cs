/*
 * Plays a random one of four named animation states on i1 when RandBack is called, with uneven
 * odds.
 */
using UnityEngine;

public class randomback : MonoBehaviour
{
    public GameObject i1;
    public string one;
    public string two;
    public string three;
    public string fur;

    private int randNum;
    
    public void Start()
    {
         
    }

    public void RandBack()
    {
        // Random.Range(0, 5) yields 0 to 4. two plays on 2 and 4, a 2 in 5 chance, while one,
        // three and fur (on roll 0) get 1 in 5 each.
        randNum = Random.Range(0, 5);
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
        if (randNum == 0)
        {
            i1.GetComponent<Animator>().Play(fur);
        }
    }
}
