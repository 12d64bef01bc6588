/*
 * Builds a fresh array of touch records on each call, so callers can handle the mouse and the
 * touch screen through one path. On desktop and web platforms, the left and right mouse buttons
 * are merged in with the device's real touches. Mouse entries come first, left before right, then
 * real touches in Input.touches order.
 */
using UnityEngine;

public class MicroTouch
{
    public int fingerId;
    public TouchPhase phase;
    public Vector3 position;

    public static MicroTouch[] GatherMicroTouches()
    {
        int mouseCount = 0;
        bool leftMouse = false;
        bool rightMouse = false;

        RuntimePlatform platform = Application.platform;
        if (platform == RuntimePlatform.OSXEditor ||
            platform == RuntimePlatform.OSXPlayer ||
            platform == RuntimePlatform.WindowsPlayer ||
            platform == RuntimePlatform.WindowsEditor ||
            platform == RuntimePlatform.WebGLPlayer)
        {
            // The release frame is counted as well, so a button yields a final Ended entry on the
            // frame it comes up.
            if (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0))
            {
                leftMouse = true;
                mouseCount++;
            }
            if (Input.GetMouseButton(1) || Input.GetMouseButtonUp(1))
            {
                rightMouse = true;
                mouseCount++;
            }
        }

        // The array is sized exactly: one slot per real touch plus one per mouse button in use, so
        // the index fills it with no gaps.
        MicroTouch[] touches = new MicroTouch[Input.touches.Length + mouseCount];
        int index = 0;

        if (leftMouse)
        {
            MicroTouch touch = new MicroTouch();
            // Negative ids keep mouse entries apart from real touch fingerIds; -99 is the left
            // button and -98 is the right.
            touch.fingerId = -99;
            touch.position = Input.mousePosition;
            // Moved is the default for a held button even when the cursor has not moved.
            touch.phase = TouchPhase.Moved;
            if (Input.GetMouseButtonDown(0))
            {
                touch.phase = TouchPhase.Began;
            }
            // This test comes after the down test, so a click pressed and released in the same
            // frame reports Ended.
            if (Input.GetMouseButtonUp(0))
            {
                touch.phase = TouchPhase.Ended;
            }
            touches[index++] = touch;
        }

        if (rightMouse)
        {
            MicroTouch touch = new MicroTouch();
            touch.fingerId = -98;
            touch.position = Input.mousePosition;
            touch.phase = TouchPhase.Moved;
            if (Input.GetMouseButtonDown(1))
            {
                touch.phase = TouchPhase.Began;
            }
            if (Input.GetMouseButtonUp(1))
            {
                touch.phase = TouchPhase.Ended;
            }
            touches[index++] = touch;
        }

        foreach (Touch realTouch in Input.touches)
        {
            MicroTouch touch = new MicroTouch();
            touch.fingerId = realTouch.fingerId;
            touch.position = realTouch.position;
            touch.phase = realTouch.phase;
            touches[index++] = touch;
        }

        return touches;
    }
}
