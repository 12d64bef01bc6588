/*
 * On the frame the left mouse button is pressed, casts a ray from the camera through the cursor.
 * It then fires the Animator trigger on theNPC that is named after the collider it hits.
 */
using UnityEngine;

public class clickt : MonoBehaviour
{
    public Camera camera;
    public GameObject theNPC;
    // Update is called once per frame
    void Update()
    {
        DetectObjectWithRaycast();
    }
    public void DetectObjectWithRaycast()
    {
        RaycastHit hit;
        if (Input.GetMouseButtonDown(0) && Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hit))
        {
            Debug.Log(hit.collider.name + " Detected", hit.collider.gameObject);
            // Collider names must match trigger parameters in theNPC's Animator.
            theNPC.GetComponent<Animator>().SetTrigger(hit.collider.name);
        }
    }
}
