using UnityEngine;

public class slowmotion : MonoBehaviour
{
    public float slowMotionFactor = 0.1f; // Adjust this value to control the slow-motion speed

    void Update()
    {
        // Scale the object's movement and time to create the slow-motion effect
        Time.timeScale = slowMotionFactor;
        // deltaTime already includes timeScale, so 0.1 gives 0.01 units per real second.
        transform.Translate(Vector3.forward * Time.deltaTime * slowMotionFactor);
    }

}
