/*
 * On each left click, casts a ray from the camera through the cursor and logs the nearest collider
 * it hits.
 */
using UnityEngine;

public class click2 : MonoBehaviour
{
    public Camera camera;
    public GameObject theNPC;
    
    void Update()
    {
        DetectObjectWithRaycast();
    }
    public void DetectObjectWithRaycast()
    {
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit hitInfo;
            //store information about stuff hit by raycast on hitInfo
            if (Physics.Raycast(camera.ScreenPointToRay(Input.mousePosition), out hitInfo))
            {
                Debug.Log(hitInfo.collider.name + " Detected",
                          hitInfo.collider.gameObject);
                // The hit collider's name is used as the Animator state name, so each clickable
                // object needs a state with the same name.
                theNPC.GetComponent<Animator>().Play(hitInfo.collider.name);
            }
        }
    }
}
