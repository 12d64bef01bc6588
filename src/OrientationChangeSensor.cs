/*
 * Runs a callback when the screen width or height changes, or when TriggerAll forces it. Each time
 * it fires, it records the new size, so a rotation from 1080x1920 to 1920x1080 fires exactly once.
 */
using System;
using UnityEngine;

public class OrientationChangeSensor : MonoBehaviour
{
    private Action action;
    private bool trigger;
    private int width;
    private int height;

    public static void TriggerAll()
    {
        foreach (OrientationChangeSensor sensor in FindObjectsOfType<OrientationChangeSensor>())
        {
            sensor.trigger = true;
        }
    }

    public static OrientationChangeSensor Create(Transform parent, Action action)
    {
        OrientationChangeSensor sensor = new GameObject("OrientationChangeSensor.Create();").AddComponent<OrientationChangeSensor>();
        sensor.transform.SetParent(parent);
        sensor.action = action;
        // Snapshotting the current size here keeps the first Update from firing.
        sensor.width = Screen.width;
        sensor.height = Screen.height;
        return sensor;
    }

    private void Update()
    {
        if (trigger || Screen.width != width || Screen.height != height)
        {
            // The flag is cleared before the callback runs, so a TriggerAll call made inside the
            // callback fires again next frame.
            trigger = false;
            action();
            width = Screen.width;
            height = Screen.height;
        }
    }
}
