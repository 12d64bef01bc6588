/*
 * Moves a physics body sideways from UI button input. The three public button handlers set a
 * target direction of -1, 0 or 1, and FixedUpdate eases a stored speed toward that direction times
 * moveSpeed, then writes it into the body's x velocity while keeping y and z. Trigger callbacks on
 * colliders tagged as boundaries clear or restore a flag for each side, and a blocked side makes
 * FixedUpdate brake toward zero instead. Start must find a Rigidbody on the assigned object first;
 * until it does, FixedUpdate does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class MotorcycleController : MonoBehaviour
{
    public GameObject motorcycleObject;
    public float moveSpeed = 5f;
    public float decelerationRate = 2f;
    public float accelerationRate = 2f;

    /// <summary>
    /// Carried between physics steps so speed ramps up and down instead of jumping.
    /// </summary>
    private float currentSpeed;
    private float targetDirection;
    private Rigidbody rb;

    private bool canMoveRight = true;
    private bool canMoveLeft = true;

    private void Start()
    {
        if (motorcycleObject != null)
        {
            // Get the Rigidbody component from the assigned GameObject
            rb = motorcycleObject.GetComponent<Rigidbody>();
            if (rb == null)
            {
                Debug.LogError("Rigidbody component not found on the motorcycleObject!");
                return; // Exit the function if Rigidbody is null
            }
        }
        else
        {
            Debug.LogError("Motorcycle Object is not assigned!");
        }
    }

    private void FixedUpdate()
    {
        // Start leaves rb null when the object or its Rigidbody is missing, and every later step
        // is skipped.
        if (rb == null)
        {
            // Check if rb is null, and return if it is
            return;
        }

        if (targetDirection != 0f)
        {
            // Check if the direction is towards a boundary
            if ((targetDirection == 1f && canMoveRight) || (targetDirection == -1f && canMoveLeft))
            {
                // The step size is the rate times the step time. With accelerationRate 2 and a
                // 0.02 s step, speed rises 0.04 per step, so going from 0 to 5 takes 125 steps, or
                // 2.5 s.
                currentSpeed = Mathf.MoveTowards(currentSpeed, targetDirection * moveSpeed, accelerationRate * Time.fixedDeltaTime);
            }
            else
            {
                // Pressing toward a blocked side brakes at decelerationRate, the same as releasing
                // the button.
                currentSpeed = Mathf.MoveTowards(currentSpeed, 0f, decelerationRate * Time.fixedDeltaTime);
            }
        }
        else
        {
            currentSpeed = Mathf.MoveTowards(currentSpeed, 0f, decelerationRate * Time.fixedDeltaTime);
        }

        // Apply the velocity to the Rigidbody of the assigned GameObject
        rb.velocity = new Vector3(currentSpeed, rb.velocity.y, rb.velocity.z);
    }

    public void OnLeftButtonPressed()
    {
        targetDirection = -1f;
    }

    public void OnRightButtonPressed()
    {
        targetDirection = 1f;
    }

    public void OnButtonReleased()
    {
        targetDirection = 0f;
    }

    /// <summary>
    /// Entering a boundary blocks only that side, so the body can still be driven back the other
    /// way.
    /// </summary>
    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("RightBoundary"))
        {
            canMoveRight = false;
        }
        else if (other.CompareTag("LeftBoundary"))
        {
            canMoveLeft = false;
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("RightBoundary"))
        {
            canMoveRight = true;
        }
        else if (other.CompareTag("LeftBoundary"))
        {
            canMoveLeft = true;
        }
    }
}
