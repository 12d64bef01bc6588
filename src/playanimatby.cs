using UnityEngine;

/// <summary>
/// Plays the animator state named by name on theNPC's Animator, and only Play2 is public.
/// </summary>
public class playanimatby : MonoBehaviour
{

    public GameObject theNPC;
    public string name;

    void Play()
    {
        theNPC.GetComponent<Animator>().Play(name);
    }
    public void Play2()
    {
        theNPC.GetComponent<Animator>().Play(name);
    }

}
