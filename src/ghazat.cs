using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Same health meter as ghaza with a fixed drain rate, no warning objects, and no save on eating.
/// </summary>
public class ghazat : MonoBehaviour
{

    public Text healthText; // متغیر نمایش سلامت در UI

    public float health = 100f; // سلامت اولیه
    /// <summary>
    /// E restores health only when health is at or below this value.
    /// </summary>
    private float hungerThreshold = 5f; // حداقل مقدار گرسنگی که نمایش داده می شود
    public float hungerIncreaseAmount = 20f; // میزان افزایش سلامت پس از خوردن


    private float sliderValue;

    private string playerHealthKey = "PlayerHealthb";

    void Start()
    {
        // بازیابی مقدار نوار اسلایدر از PlayerPrefs در شروع بازی
        LoadSliderValue();
        UpdateHealthUI(); // بروزرسانی مقدار نمایش داده شده در ابتدای بازی

    }

    void Update()
    {
        // ذخیره مقدار نوار اسلایدر در PlayerPrefs
        PlayerPrefs.SetFloat("SliderValue", sliderValue);

        // Drains 0.1 per second, so a full 100 empties in about 1000 seconds.
        health -= Time.deltaTime * 0.1f; // سلامت را کاهش می دهیم

        // افزایش سلامت هنگام فشردن دکمه "خوردن غذا"
        if (health <= hungerThreshold && Input.GetKeyDown(KeyCode.E))
        {
            IncreaseHealth(hungerIncreaseAmount); // افزایش سلامت
            Debug.Log("Player ate food and gained health."); // نمایش پیام در کنسول
        }
        // محدود کردن سلامت در محدوده صفر تا صد
        health = Mathf.Clamp(health, 0f, 100f);
        // بروزرسانی UI مقدار سلامت
        UpdateHealthUI();

    }

    // متد برای افزایش سلامت
    public void IncreaseHealth(float amount)
    {
        // Not saved here; the value reaches preferences only through OnDestroy.
        health += amount;
    }


    void OnDestroy()
    {
        // ذخیره مقدار نوار اسلایدر در PlayerPrefs
        SaveSliderValue();
        // Shares the "PlayerHealthb" key with ghaza, so both scripts read and write the same saved
        // health.
        PlayerPrefs.SetFloat(playerHealthKey, health);
    }

    void UpdateHealthUI()
    {
        // نمایش فقط عدد صحیح
        healthText.text = health.ToString("F0"); // نمایش مقدار سلامت

    }


    void LoadSliderValue()
    {

        if (PlayerPrefs.HasKey(playerHealthKey))
        {
            health = PlayerPrefs.GetFloat(playerHealthKey);


        }



        // بازیابی مقدار نوار اسلایدر از PlayerPrefs
        if (PlayerPrefs.HasKey("SliderValue"))
        {
            sliderValue = PlayerPrefs.GetFloat("SliderValue");
        }
        else
        {
            sliderValue = 1.0f; // مقدار پیش فرض
        }
    }

    void SaveSliderValue()
    {

        PlayerPrefs.SetFloat("SliderValue", sliderValue);
    }


}
