/*
 * Follows the player from a fixed offset, easing toward the player each frame and aiming at the
 * eased point.
 */
using UnityEngine;

public class TwinStickCameraController : MonoBehaviour
{
    public Transform PlayerTarget;
    public Vector3 Offset;
    public float Snappiness;

    Vector3 position;

    void Reset()
    {
        Offset = new Vector3(0f, 20f, -10f);
        Snappiness = 5;
    }

    void Update()
    {
        if (PlayerTarget)
        {
            // Each frame this moves a fraction Snappiness×deltaTime of the gap; at Snappiness 5
            // and 60 fps that is about 8 percent.
            position = Vector3.Lerp(position, PlayerTarget.position, Snappiness * Time.deltaTime);
            transform.position = position + Offset;
            transform.LookAt(position);
        }
    }
}
