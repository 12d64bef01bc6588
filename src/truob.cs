using UnityEngine;

/// <summary>
/// Forces npc on every frame, which cancels any SetActive(false) done elsewhere.
/// </summary>
public class truob : MonoBehaviour
{
    public GameObject npc;

    // Update is called once per frame
    void Update()
    {
        npc.SetActive(true);
    }
}
