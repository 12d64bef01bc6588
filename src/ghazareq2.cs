using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Health loaded from "PlayerHealthb", clamped to 0..100 each frame, with a warning object shown at
/// or below reqqq.
/// </summary>
public class ghazareq2 : MonoBehaviour
{
    public float speed = 0.1f;
    public Text healthText;
    public float health = 100f;
    private float hungerThreshold = 5f;
    public float hungerIncreaseAmount = 20f;
    private float sliderValue;
    public GameObject note;
    public GameObject req;
    public int reqqq;


    private string playerHealthKey = "PlayerHealthb";

    void Start()
    {
        // بارگیری سلامت از PlayerPrefs
        health = PlayerPrefs.GetFloat(playerHealthKey, health);

        PlayerPrefs.Save();

        // به روز رسانی UI سلامت

        UpdateHealthUI();
    }

    // Update is called once per frame
    void Update()
    {



        if (health <= reqqq)
        {
            req.SetActive(true);

        }
        else
        {
            req.SetActive(false);
        }
        // IncreaseHealth may store a value above 100; the clamp only limits the in-memory value,
        // and the next save writes the clamped number back.
        health = Mathf.Clamp(health, 0f, 100f);
        UpdateHealthUI();
    }
    public void IncreaseHealth(float amount)
    {
        // غذا خوردن برای بازگرداندن سلامت
        health += amount;

        PlayerPrefs.SetFloat(playerHealthKey, health);
        PlayerPrefs.Save();
        UpdateHealthUI();
    }
    /// <summary>
    /// This write is not followed by Save, so it is only kept if PlayerPrefs is flushed later, for
    /// example on a normal quit.
    /// </summary>
    private void OnDestroy()
    {
        SaveSliderValue();
        PlayerPrefs.SetFloat(playerHealthKey, health);
    }

    // تابع برای به‌روزرسانی UI سلامت
    private void UpdateHealthUI()
    {
        healthText.text = health.ToString("F0"); // نمایش سلامت به صورت عدد بدون اعشار
    }


    private void LoadSliderValue()
    {

        // بارگیری سلامت از PlayerPrefs
        if (PlayerPrefs.HasKey(playerHealthKey))
        {
            health = PlayerPrefs.GetFloat(playerHealthKey);
        }
        // بارگیری مقدار اسلایدر از PlayerPrefs
        if (PlayerPrefs.HasKey("SliderValue"))
        {
            sliderValue = PlayerPrefs.GetFloat("SliderValue");
        }
        else
        {
            // مقدار پیش‌فرض اسلایدر
            sliderValue = 1f;
        }

    }


    private void SaveSliderValue()
    {
        // ذخیره مقدار اسلایدر در PlayerPrefs
        PlayerPrefs.SetFloat("SliderValue", sliderValue);
    }



}
