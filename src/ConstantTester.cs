/*
 * Polls a test each frame on its own new GameObject and runs the action on every frame the test
 * returns true, for as long as the object exists.
 */
using System;
using UnityEngine;

public class ConstantTester : MonoBehaviour
{
    private Func<bool> test;
    private Action action;

    public static ConstantTester Create(Func<bool> test, Action action)
    {
        ConstantTester tester = new GameObject("ConstantTester.Create();").AddComponent<ConstantTester>();
        tester.test = test;
        tester.action = action;
        return tester;
    }

    private void Update()
    {
        if (test())
        {
            action();
        }
    }
}
