/*
 * On start, plays the Animator state given in name on theNPC, which must carry an Animator.
 */
using UnityEngine;

public class playanimat : MonoBehaviour
{
    public GameObject theNPC;
    public string name;

    void Start()
    {
        theNPC.GetComponent<Animator>().Play(name);
    }
}
