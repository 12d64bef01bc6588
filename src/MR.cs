/*
 * Converts fractions of the screen into pixel rectangles, and reports whether the screen is wider
 * than tall and how long its shorter side is.
 */
using UnityEngine;

public static class MR
{
    public static bool LS
    {
        get { return Screen.width > Screen.height; }
    }

    public static float MINAXIS
    {
        get { return Mathf.Min(Screen.width, Screen.height); }
    }

    public static Rect SR(float x, float y, float w, float h)
    {
        // On a 1920x1080 screen, SR(0.5, 0.25, 0.5, 0.5) gives a rect at (960, 270) sized 960x540.
        return new Rect(Screen.width * x, Screen.height * y, Screen.width * w, Screen.height * h);
    }

    public static Rect SR(Rect r)
    {
        return SR(r.x, r.y, r.width, r.height);
    }
}
