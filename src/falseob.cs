/*
 * Hides npc on every frame, so enabling it elsewhere does not last.
 */
using UnityEngine;

public class falseob : MonoBehaviour
{

    public GameObject npc;

    void Update()
    {
        npc.SetActive(false);
    }
}
