using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a warning object while health is at or below reqadd. Health is loaded once at start from
/// the player's saved "PlayerHealthb"; the inspector value stands when none is saved.
/// </summary>
public class ghazareq : MonoBehaviour
{
    public float speed = 0.1f;
    public Text healthText;
    public float health = 100f;
    private float hungerThreshold = 5f;
    public float hungerIncreaseAmount = 20f;
    private float sliderValue;
    public GameObject req;
    private string playerHealthKey = "PlayerHealthb";
    public int reqadd;



    void Start()
    {
        health = PlayerPrefs.GetFloat(playerHealthKey, health);

        // به روز رسانی UI سلامت

        UpdateHealthUI();
    }

    // Update is called once per frame
    void Update()
    {



        if (health <= reqadd)
        {
            req.SetActive(true);
        }
        else
        {
            req.SetActive(false);
        }

    }


    // تابع برای به‌روزرسانی UI سلامت
    private void UpdateHealthUI()
    {
        healthText.text = health.ToString("F0"); // نمایش سلامت به صورت عدد بدون اعشار
    }
}
