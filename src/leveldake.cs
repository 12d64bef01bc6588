using UnityEngine;
using TMPro;

/// <summary>
/// Stores level and XP under the "dake" keys, loaded once in Start, and turns on rewards at even
/// levels.
/// </summary>
public class leveldake : MonoBehaviour
{
    public int startingExperience; // مقدار XP شروع بازی (مطمئن شوید که تنظیم کرده اید)
    public int currentLevel; // سطح فعلی
    public int currentExperience; // XP فعلی
    public int experiencePerLevel = 100; // XP مورد نیاز برای رسیدن به سطح بعدی
    public int startingLevel = 1; // سطح شروع بازی
    private int maxLevel = 490; // سطح حداکثر

    public TextMeshProUGUI xpText; // متن نمایش XP
    public TextMeshProUGUI levelText; // متن نمایش سطح
    public TextMeshProUGUI levelUpText; // متن نمایش افزایش سطح
    public GameObject theNPC;

    public GameObject a8;
    public GameObject a6;
    public GameObject a4;
    public GameObject a2;
    public GameObject teravel;

    private void Start()
    {
        // Unlike kidlevel, the values are only loaded at Start, so the fields are the live state
        // afterwards.
        currentExperience = PlayerPrefs.GetInt("Experiencedake", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Leveldake", startingLevel); // بارگذاری سطح ذخیره شده
        UpdateText();

    }

    void Update()
    {
        // Only the highest matching object is turned on in each frame. Objects for lower tiers are
        // never switched on here once a higher tier is reached, and nothing is ever turned off.
        if (currentLevel >= 8)
        {
            a8.SetActive(true);

        }


        else if (currentLevel >= 6)
        {
            a6.SetActive(true);
        }


        else if (currentLevel >= 4)
        {
            a4.SetActive(true);
        }

        else if (currentLevel >= 2)
        {
            a2.SetActive(true);
        }

    }



    // فراخوانی این تابع پس از اتمام یک ماموریت
    public void AddXPDake(int amount)
    {
        currentExperience += amount;
        // For example, 230 XP at level 2 gives level 4 with 30 XP left.
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            LevelUp();
        }
        // XP is saved again after the loop, because LevelUp saves it only per step.
        PlayerPrefs.SetInt("Experiencedake", currentExperience);
        PlayerPrefs.Save();
        UpdateText();
    }

    // فراخوانی این تابع زمانی که بازیکن به سطح بعدی رسید
    private void LevelUp()
    {
        if (currentLevel >= maxLevel)
        {
            return; // اگر سطح حداکثر رسیده باشیم، پایان تابع
        }

        currentLevel++;
        currentExperience -= experiencePerLevel;
        // ذخیره مقدار سطح و XP در PlayerPrefs
        PlayerPrefs.SetInt("Leveldake", currentLevel);
        PlayerPrefs.SetInt("Experiencedake", currentExperience);
        PlayerPrefs.Save();


        // نمایش متن افزایش سطح
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true); // نمایش شود
            // This needs theNPC to have an Animator with a "Lev" state.
            theNPC.GetComponent<Animator>().Play("Lev");



        }
        // به روزرسانی متن نمایش بعد از لول آپ
        UpdateText();
    }


    private void UpdateText()
    {
        if (xpText != null)
        {
            xpText.text = " " + currentExperience;
        }
        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }
    public void req()
    {
        // The level 10 gate is fixed, matching the other level scripts.
        if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else teravel.GetComponent<Animator>().Play("requ");
    }
}
