/*
 * Plays one of two animations on img1, chosen at random once when the object starts.
 */
using UnityEngine;

public class randoman : MonoBehaviour
{
	public GameObject img1;
    public string shey;
    public string seke;
    private int randNum;
    
    // Start is called before the first frame update
    void Start()
    {
        // The int Range excludes its upper bound, so randNum is 0 to 3: 0 or 1 plays shey, and 2
        // or 3 plays seke.
        randNum = Random.Range(0,4);
		if(randNum== 0)
		{
			img1.GetComponent<Animator>().Play(shey);
		}
		if(randNum== 1)
		{
			img1.GetComponent<Animator>().Play(shey);
		}
		if(randNum== 2)
		{
			img1.GetComponent<Animator>().Play(seke);
		}
		if(randNum== 3)
		{
			img1.GetComponent<Animator>().Play(seke);
		}
		if(randNum== 4)
		{
			img1.GetComponent<Animator>().Play(seke);
		}
    }

   
}
