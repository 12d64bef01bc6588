/*
 * Once at start, plays one of three states on img's Animator. s1 and s2 each have a 1 in 13
 * chance, and idle covers the other 11 outcomes.
 */
using UnityEngine;

public class randomchat : MonoBehaviour
{
    private int randNum; 
    public GameObject img;
    public string idle;
    public string s1;
    public string s2;


    void Start()
    {
        // The integer Range excludes its upper bound and gives 0 through 12. Only 2 and 3 pick the
        // special states.
        randNum = Random.Range(0, 13);

  

        if (randNum == 2)
        {
            img.GetComponent<Animator>().Play(s1);
        }

        else if (randNum == 3)
        {
            img.GetComponent<Animator>().Play(s2);
        }

        else
        {
            img.GetComponent<Animator>().Play(idle);
        }


    }
}
