using UnityEngine;

/// <summary>
/// Requests the animator state named by name on theNPC every frame.
/// </summary>
public class playanimatupdate : MonoBehaviour
{

    public GameObject theNPC;
    public string name;

    public void Update()
    {
        theNPC.GetComponent<Animator>().Play(name);
    }
}
