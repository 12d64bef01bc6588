/*
 * Forwards ad requests to AdsManager.Instance and plays msgbox's name state when a reward is
 * granted.
 */
using UnityEngine;

public class testAd : MonoBehaviour
{
    [SerializeField] private GameObject msgbox;

    public string name;
    void Start()
    {
        
    }


    public void showInterAd ()
    {
        AdsManager.Instance.ShowInterstitialAd();
    }

    public void showRewardAd ()
    {
        
        // Clearing first keeps repeated presses from stacking handlers, but also drops any runtime
        // listener other scripts added to onReward.
        AdsManager.Instance.onReward.RemoveAllListeners();
        AdsManager.Instance.onReward.AddListener(onReward);
        AdsManager.Instance.ShowRewardedAd();
        
    }

    private void onReward()
    {
        msgbox.GetComponent<Animator>().Play(name);
    }
}
