/*
 * Plays one of six Animator states on img1, picked at random when the object starts.
 * RandRetBBBBBBBBBBBBBB repeats the pick whenever it is called, for example from a UI event.
 */
using UnityEngine;

public class randomsar : MonoBehaviour
{
    public GameObject img1;
    public string a1;
    public string a2;
    public string a3;
    public string a4;
    public string a5;
    public string a6;
    private int randNum;
    // Start is called before the first frame update
    void Start()
    {
        // randNum is 0 to 7 because Range excludes 8. a5 and a6 each get two values (4 and 6, 5
        // and 7), so each plays 2 times in 8, while a1 to a4 each play 1 time in 8.
        randNum = Random.Range(0,8);
		if(randNum== 0)
		{
			img1.GetComponent<Animator>().Play(a1);
		}
		if(randNum== 1)
		{
			img1.GetComponent<Animator>().Play(a2);
		}
		if(randNum== 2)
		{
			img1.GetComponent<Animator>().Play(a3);
		}
		if(randNum== 3)
		{
			img1.GetComponent<Animator>().Play(a4);
		}
		if(randNum== 4)
		{
			img1.GetComponent<Animator>().Play(a5);
		}
		if(randNum== 5)
		{
			img1.GetComponent<Animator>().Play(a6);
		}
		if(randNum== 6)
		{
			img1.GetComponent<Animator>().Play(a5);
		}
		if(randNum== 7)
		{
			img1.GetComponent<Animator>().Play(a6);
		}
		if(randNum== 8)
		{
			img1.GetComponent<Animator>().Play(a5);
		}
    }
	
	public void RandRetBBBBBBBBBBBBBB()
	{
		// This is the same 0 to 7 draw as in Start, with 6 and 7 swapped, so each state keeps the
		// same odds.
		randNum = Random.Range(0,8);
		if(randNum== 0)
		{
			img1.GetComponent<Animator>().Play(a1);
		}
		if(randNum== 1)
		{
			img1.GetComponent<Animator>().Play(a2);
		}
		if(randNum== 2)
		{
			img1.GetComponent<Animator>().Play(a3);
		}
		if(randNum== 3)
		{
			img1.GetComponent<Animator>().Play(a4);
		}
		if(randNum== 4)
		{
			img1.GetComponent<Animator>().Play(a5);
		}
		if(randNum== 5)
		{
			img1.GetComponent<Animator>().Play(a6);
		}
		if(randNum== 6)
		{
			img1.GetComponent<Animator>().Play(a6);
		}
		if(randNum== 7)
		{
			img1.GetComponent<Animator>().Play(a5);
		}
		if(randNum== 8)
		{
			img1.GetComponent<Animator>().Play(a5);
		}
	}
}
