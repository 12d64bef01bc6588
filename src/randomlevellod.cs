/*
 * Activates one of several level objects at random each time RandLevel is called. It never
 * deactivates anything, so objects turned on by earlier calls stay active.
 */
using UnityEngine;
using UnityEngine.UI;

public class randomlevellod : MonoBehaviour 
{
    
    public GameObject i1;
    public GameObject i2;
    public GameObject i3;
    public GameObject i4;
    public GameObject i5;
    public GameObject i6;
    



    private int randNum;

    public void RandLevel()
    {
        // Random.Range(1, 6) yields 1 to 5, so one of i1 to i5 is turned on, each with a 1 in 5
        // chance; for example, a roll of 3 turns on i3.
        randNum = Random.Range(1, 6);
        if (randNum == 1)
        {
            i1.SetActive(true);

        }
        if (randNum == 2)
        {
            i2.SetActive(true);
        }
       if (randNum == 3)
        {
            i3.SetActive(true);
        }
       if (randNum == 4)
        {
            i4.SetActive(true);
        }
       if (randNum == 5)
        {
            i5.SetActive(true);
        } 
        if (randNum == 6)
        {
            i6.SetActive(true);
        } 
        if (randNum == 0)
        {
            i1.SetActive(true);
        } 
    }
}
