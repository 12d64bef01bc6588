/*
 * Drives a player from on-screen buttons. Each button method sets a flag that stays on until
 * nothing() clears every flag. FixedUpdate turns the two walk flags into rigidbody velocity along
 * this object's forward axis. Update turns the other flags into yaw on playerTransform and pitch
 * on camTransform, which stops near camRotClamp degrees either way.
 */
using UnityEngine;

public class playerMovementMobile : MonoBehaviour
{
    public Rigidbody playerRigid;
    public Transform playerTransform;
    public Transform camTransform;
    public float movementSpeed;
    public float camRotSpeed;
    public float playerRotSpeed;
    public int camRotClamp;

    //movement bools
    public bool walkf;
    public bool walkb;
    public bool protl;
    public bool protr;
    public bool lookup;
    public bool lookdwn;

    //button input funcs
    public void walkFoward()
    { walkf = true; }
    public void walkBackward()
    { walkb = true; }
    public void playerRotL()
    { protl = true; }
    public void playerRotR()
    { protr = true; }
    public void camLookUp()
    { lookup = true;}
    public void camLookDown()
    { lookdwn = true; }
    /// <summary>
    /// Clears all six flags at once, and it is the only method that sets any of them false.
    /// </summary>
    public void nothing()
    { walkf = false; walkb = false; protl = false; protr = false; lookdwn = false; lookup = false;}
    void FixedUpdate()
    {
        //movement funcs
        if (walkf)
        {
            playerRigid.velocity = transform.forward * movementSpeed * Time.deltaTime;
        }
        if (walkb)
        {
            // Checked after walkf, so if both flags are on, the backward velocity overwrites the
            // forward one.
            playerRigid.velocity = -transform.forward * movementSpeed * Time.deltaTime;
        }
    }
    void Update()
    {
        //rotation funcs
        if (protl)
        {
            // Turns a fixed number of degrees per frame, so the turn rate follows the frame rate.
            playerTransform.Rotate(0, -playerRotSpeed, 0);
        }
        if (protr)
        {
            playerTransform.Rotate(0, playerRotSpeed, 0);
        }
        if (lookup )
        {
           // The camera stops once it is within half a step of the clamp angle.
           if (Quaternion.Angle(camTransform.localRotation, Quaternion.Euler(-camRotClamp, 0, 0)) > camRotSpeed / 2f)
            {
                camTransform.Rotate(-camRotSpeed,0 , 0);

            }
        }
        if (lookdwn)
        {
            // Mirrors the look-up check, against +camRotClamp instead.
            if (Quaternion.Angle(camTransform.localRotation, Quaternion.Euler(camRotClamp, 0,0)) > camRotSpeed / 2f)
            {
                camTransform.Rotate(camRotSpeed, 0,0);

            }
        }
    }
}
