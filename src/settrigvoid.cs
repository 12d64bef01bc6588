/*
 * Two public methods fire the Animator trigger named by s1 on img and by s2 on img2, looking up
 * each object's Animator component on every call.
 */
using UnityEngine;

public class settrigvoid : MonoBehaviour
{
    public GameObject img;
    public GameObject img2;
    public string s1;
    public string s2;
    public void TriggE()
    {
        img.GetComponent<Animator>().SetTrigger(s1);
    }
    public void TriggE2()
    {
        img2.GetComponent<Animator>().SetTrigger(s2);
    }
}
