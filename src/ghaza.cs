using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Health meter that drains over time, is saved under "PlayerHealthb", and toggles warning objects
/// below reqqq.
/// </summary>
public class ghaza : MonoBehaviour
{

    public Text healthText; // متغیر نمایش سلامت در UI

    public float speed = 0.1f; // سرعت کاهش سلامت
    public float health = 100f; // سلامت اولیه
    /// <summary>
    /// Eating with E only works once health is at or below this value.
    /// </summary>
    private float hungerThreshold = 5f; // حداقل مقدار گرسنگی که نمایش داده می شود
    public float hungerIncreaseAmount = 20f; // میزان افزایش سلامت پس از خوردن


    private float sliderValue;

    private string playerHealthKey = "PlayerHealthb";

    public GameObject note;

    public GameObject req;
    public GameObject req2;

    public int reqqq;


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

        // With speed 0.1, health falls 0.1 per second, so 100 reaches 0 after about 1000 seconds.
        health -= Time.deltaTime * speed; // سلامت را کاهش می دهیم

        // افزایش سلامت هنگام فشردن دکمه "خوردن غذا"
        if (health <= hungerThreshold && Input.GetKeyDown(KeyCode.E))
        {
            IncreaseHealth(hungerIncreaseAmount); // افزایش سلامت
            Debug.Log("Player ate food and gained health."); // نمایش پیام در کنسول
        }

        // reqqq is an int, so a threshold of 30 shows both objects once health is at or below 30.
        if (health <= reqqq)
        {
            req.SetActive(true);
            req2.SetActive(true);

        }
        else
        {
            req.SetActive(false);
            req2.SetActive(false);
        }




        // محدود کردن سلامت در محدوده صفر تا صد
        health = Mathf.Clamp(health, 0f, 100f);
        // بروزرسانی UI مقدار سلامت
        UpdateHealthUI();

    }

    // متد برای افزایش سلامت
    public void IncreaseHealth(float amount)
    {
        health += amount;
        // Saved right after eating so the gain is kept even if OnDestroy never runs.
        PlayerPrefs.SetFloat(playerHealthKey, health); // ذخیره مقدار سلامت بازیکن
        PlayerPrefs.Save(); // ذخیره تغییرات
        UpdateHealthUI(); // بروزرسانی مقدار نمایش داده شده
    }

    void OnDestroy()
    {
        // ذخیره مقدار نوار اسلایدر در PlayerPrefs
        SaveSliderValue();
        // Health is also written on destroy, but without Save, so it relies on Unity flushing
        // preferences later.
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
            // A saved value replaces the Inspector start value of 100.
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
