using UnityEngine;

public class SampleEventManager : MonoBehaviour
{
    // create this script and add it to your scene to listen to IAP events

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// set this method to ButtonIAP's onPurchaseCompleteEvent in the Unity inspector and set your rewarding logic here on purchase
    /// </summary>
    public void purchas300coin()
    {
        // Placeholder reward hook; it only prints and grants no coins.
        print("inja mitoonid 300 seke ezafe konid");
    }
    public void purchas600coin()
    {
        print("inja mitoonid 600 seke ezafe konid");
    }

    /// <summary>
    /// set this method to MyketInApp's onPurchaseCompleteEvent in the Unity inspector and set your rewarding logic here on a "fail" event
    /// </summary>
    public void PurchaseFaild(string error)
    {
        // Placeholder failure hook; the error string is accepted but not shown or logged.
        print("inja mitoonid be karbar begid pardakht anjam nashod");
    }
}
