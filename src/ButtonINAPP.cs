using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System;

[RequireComponent(typeof(Button))]
[AddComponentMenu("MYKET/IAP Button")]
public class ButtonINAPP : MonoBehaviour
{
    /// <summary>
    /// Must match a product id known to the store; this string is what Purchase receives when the
    /// button is clicked.
    /// </summary>
    public string productId = "300c"; // product id defined in the Myket Developer Console


    #region IAP SDK Specific Logic
    // modify this region to better suit your needs as this is the only part of the script calling IAP SDK code
    [Serializable] public class OnPurchaseCompletedEvent : UnityEvent { };

    [Tooltip("Event fired after a successful purchase of this product.")]
    public OnPurchaseCompletedEvent onPurchaseComplete;

    Button btn;

    // sets all initial states
    void Start()
    {
        btn = GetComponent<Button>();
        // The listener is added in Start, so clicks before Start has run do nothing.
        btn.onClick.AddListener(onClick);
        // Registers this button with the store singleton, which must already exist when Start
        // runs.
        MyketInApp.Instance.AddToButtons(this);
    }

    // called when this item is clicked from the shop
    void onClick()
    {
        MyketInApp.Instance.Purchase(productId);
    }

    #endregion // IAP SDK Specific Logic
}
