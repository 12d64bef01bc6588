/*
 * On start, checks two paths for a particular app's data folder. If either exists, it plays the
 * animation state named by the name field on theNPC's Animator.
 */
using UnityEngine;
using System.IO;

public class anti : MonoBehaviour
{
    public GameObject theNPC;
    public string name;

    private void Start()
    {
        CheckForHackFolder();
        CheckForHackFolder2();
    }

    private void CheckForHackFolder()
    {
        string path = "emulated/0/Android/data/ru.jylani.hacker";

        // Directory.Exists gives false for a missing path.
        if (Directory.Exists(path))
        {
            PlayAnimation();
        }
    }

    private void CheckForHackFolder2()
    {
        string path = "storage/emulated/0/Android/data/ru.jylani.hacker";

        if (Directory.Exists(path))
        {
            PlayAnimation();
        }
    }

    private void PlayAnimation()
    {
        theNPC.GetComponent<Animator>().Play(name);
    }
}
