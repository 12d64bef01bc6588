using UnityEngine;

/// <summary>
/// On a click or tap that hits any collider, hides one object and triggers an animation.
/// </summary>
public class detectg : MonoBehaviour
{
    public Camera camera;
    public GameObject theNPC;
    public GameObject thean;

    void Update()
    {
        // تشخیص لمس شی از طریق راکست
        DetectObjectWithRaycast();
    }

    public void DetectObjectWithRaycast()
    {
        // ایجاد یک رایت به اندازه بینهایت از دوربین
        RaycastHit hit;

        // بررسی لمس شی
        if (Input.GetMouseButtonDown(0) && Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit))
        {
            theNPC.SetActive(false);
            // Needs an Animator on thean with a trigger named "f".
            thean.GetComponent<Animator>().SetTrigger("f");
        }
    }
}
