/*
 * Moves the object across the ground plane from joystick input, with horizontal input mapped to x
 * and vertical input to z, scaled by speed and frame time.
 */
using UnityEngine;
using EasyJoystick;

public class Player : MonoBehaviour
{
    public GameObject theNPC;
    [SerializeField]
    private float speed;
    [SerializeField]
    private EasyJoystick.Joystick joystick;

    private void Update()
    {

        float h = joystick.Horizontal();
      float v = joystick.Vertical();




        transform.position += new Vector3(h, 0, v) * speed * Time.deltaTime;
    }
}
