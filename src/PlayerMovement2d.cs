/*
 * Slides the object left or right each frame while a direction flag is set, and mirrors the
 * direction into the animator bools "R" and "L". The public methods only flip the flags, and
 * Update acts on them.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerMovement2d : MonoBehaviour
{
    public Button moveRightButton;
    public Button moveLeftButton;
    /// <summary>
    /// The Start methods keep these two flags exclusive.
    /// </summary>
    private bool isMovingRight;
    private bool isMovingLeft;
    public float speed;

    public Animator animator;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (isMovingRight)
        {
            MoveRight();
            animator.SetBool("R", true);
            animator.SetBool("L", false);
        }
        else if (isMovingLeft)
        {
            MoveLeft();
            animator.SetBool("R", false);
            animator.SetBool("L", true);
        }
    }
    void MoveRight()
    {
        // Scaled by frame time: speed 5 at 60 fps moves about 0.083 units per frame.
        transform.Translate(Vector3.right * speed * Time.deltaTime);
    }

    void MoveLeft()
    {
        transform.Translate(Vector3.left * speed * Time.deltaTime);
    }

    public void StartMovingRight()
    {
        isMovingRight = true;
        isMovingLeft = false;
    }

    public void StartMovingLeft()
    {
        isMovingRight = false;
        isMovingLeft = true;
    }

    /// <summary>
    /// Update never clears the animator bools while idle, so they are reset here.
    /// </summary>
    public void StopMoving()
    {
        isMovingRight = false;
        isMovingLeft = false;
        animator.SetBool("R", false);
        animator.SetBool("L", false);
    }
    private void OnDestroy()
    {
    }

    public void Level2(float newSpeed)
    {
        speed = newSpeed;
        // Also saves the new speed under "PlayerSpeed".
        PlayerPrefs.SetFloat("PlayerSpeed", speed);
    }
}
