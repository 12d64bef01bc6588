/*
 * At start, plays the "error" state on theNPC's Animator when this app's own identifier equals
 * targetPackageName.
 */
using UnityEngine;

public class hackcheck : MonoBehaviour
{
    public string targetPackageName;
    public GameObject theNPC;


    void Start()
    {

        if (IsAppInstalled(targetPackageName))
        {
            theNPC.GetComponent<Animator>().Play("error");


        }
    }

    /// <summary>
    /// An exact, case-sensitive match against the running app only.
    /// </summary>
    bool IsAppInstalled(string targetPackageName)
    {
        return Application.identifier.Equals(targetPackageName);
    }
}
