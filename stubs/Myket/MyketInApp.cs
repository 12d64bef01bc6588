// Stand-in for the Myket in-app billing SDK's store component. A billing service is not rebuilt:
// the store answers unpaid, so every purchase fails and onPurchaseFailed fires with the error.
// Only a test's own call (MarkPaid, visible to the tests alone) makes a product paid; then a
// purchase fires onPurchaseComplete of the registered buttons for that product. It compiles into
// the game's assembly, since it takes a ButtonINAPP.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class MyketInApp : MonoBehaviour
{
    public static MyketInApp Instance;

    public UnityEvent<string> onPurchaseFailed = new UnityEvent<string>();

    readonly List<ButtonINAPP> buttons = new List<ButtonINAPP>();
    readonly HashSet<string> paid = new HashSet<string>();

    void Awake()
    {
        Instance = this;
    }

    public void AddToButtons(ButtonINAPP button)
    {
        buttons.Add(button);
    }

    public void Purchase(string productId)
    {
        if (!paid.Contains(productId))
        {
            onPurchaseFailed.Invoke("purchase of " + productId + " was not paid");
            return;
        }
        foreach (ButtonINAPP button in buttons)
        {
            if (button && button.productId == productId) button.onPurchaseComplete.Invoke();
        }
    }

    internal void MarkPaid(string productId)
    {
        paid.Add(productId);
    }
}
