using UnityEngine;
using TMPro;

public class level30reqq : MonoBehaviour
{
    public int startingExperience;  // مقدار تجربه شروعی
    public int startingLevel = 1;  // مرحله شروعی
    private int maxLevel = 1300;  // بالاترین مرحله

    public int experiencePerLevel = 200;  // تعداد تجربه لازم برای افزایش یک مرحله

    public int currentLevel;  // مرحله فعلی
    public int currentExperience;  // تجربه فعلی

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;

    public GameObject theNPC; // مرجع به NPC
    public GameObject teravel; // مرجع به theنpc

    public GameObject reqob; // مرجع به theنpc
    public GameObject enabl; // مرجع به theنpc
    void Start()
    {

    }

    private void Update()
    {
        // Reads last frame's level, since currentLevel is reloaded below.
        if (currentLevel >= 65)
        {
            enabl.SetActive(true);
            reqob.SetActive(false);
        }
        else

        {
            enabl.SetActive(false);
            reqob.SetActive(true); 
        }



        // استفاده از PlayerPrefs برای ذخیره و بازیابی مقادیر
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);

        // به‌روزرسانی متن ها
        UpdateText();
    }

    // تابع برای افزودن تجربه به حساب کاربر
    public void AddExperience(int amount)
    {
        currentExperience += amount;

        // بررسی اینکه آیا تجربه کافی برای افزایش به مرحله جدید دارد
        while (currentExperience >= experiencePerLevel)
        {
            LevelUp();
        }

        // ذخیره مقادیر به PlayerPrefs
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // به‌روزرسانی متن ها
        UpdateText();
    }

    // تابع برای افزایش مرحله
    private void LevelUp()
    {
        // maxLevel is not checked here, so the level can pass 1300.
        currentLevel++;
        currentExperience -= experiencePerLevel;

        // ذخیره مقادیر به PlayerPrefs
        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // نمایش متن Level Up
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true);
            theNPC.GetComponent<Animator>().Play("Lev"); // پخش انیمیشن Lev
        }

        // به‌روزرسانی متن ها
        UpdateText();
    }

    // تابع برای به‌روزرسانی متن ها
    private void UpdateText()
    {
        if (xpText != null)
        {
            xpText.text = " " + currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    public void req()
    {
        // Level 10 or more plays "tera"; below it plays "requ".
        if(currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else
        {
            teravel.GetComponent<Animator>().Play("requ");
        }


    }
    public void arayesh()
    {
        // Level 20 or more plays "loding"; below it plays "openn".
        if (currentLevel >= 20)
        {
            teravel.GetComponent<Animator>().Play("loding");
        }
        else
        {
            teravel.GetComponent<Animator>().Play("openn");
        }


    }
}
