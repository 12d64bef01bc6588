/*
 * Two public methods set the assigned Animator's bool parameter "R" to true or false.
 */
using UnityEngine;

public class setbool : MonoBehaviour
{
    public Animator animator;

    public void anjam()
    {
        animator.SetBool("R", true);
    }
    public void Noanjam()
    {
        animator.SetBool("R", false);
    }
}
