using UnityEngine;

public class MoveToTarget : MonoBehaviour
{
    public GameObject targetObject; // The object to which the current object will be moved

    /// <summary>
    /// Copies only the position; rotation and scale stay as they are.
    /// </summary>
    public void MoveToTargetPosition()
    {
        if (targetObject != null)
        {
            transform.position = targetObject.transform.position;
        }
        else
        {
            Debug.LogWarning("Target Object is not assigned!");
        }
    }
}
