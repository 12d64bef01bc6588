using UnityEngine;
using TMPro;

/// <summary>
/// Same as kid2level, but under the "kidlevel" keys, with moo unlocked at level 3.
/// </summary>
public class kidlevel : MonoBehaviour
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
    public GameObject teravel;
    public GameObject moo;
    public GameObject reeq1;
    public GameObject reeq2;
    public int reqlevel;


    private void Update()
    {
        // The stored values are reloaded every frame, and the public fields follow them.
        currentExperience = PlayerPrefs.GetInt("Experiencekidlevel", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Levelkidlevel", startingLevel); // بارگذاری سطح ذخیره شده
        UpdateText();


        // The level 3 threshold is fixed here, separate from reqlevel.
        if (currentLevel >= 3)
        {
            moo.SetActive(true);

        }
        else
        {
            moo.SetActive(false);

        }


        if (currentLevel >= reqlevel)
        {
            reeq2.SetActive(true);
            reeq1.SetActive(false);

        }
        else
        {
            reeq2.SetActive(false);
            reeq1.SetActive(true);

        }
    }





    // فراخوانی این تابع پس از اتمام یک ماموریت
    public void AddExperience(int amount)
    {
        currentExperience += amount;
        // Leftover XP carries over, so one large grant can raise several levels.
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            LevelUp();
        }
        // At maxLevel the XP is kept above the per-level amount.
        PlayerPrefs.SetInt("Experiencekidlevel", currentExperience); // ذخیره مقدار XP پس از تغییر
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
        PlayerPrefs.SetInt("Levelkidlevel", currentLevel);
        PlayerPrefs.SetInt("Experiencekidlevel", currentExperience);
        PlayerPrefs.Save();


        // نمایش متن افزایش سطح
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true); // نمایش شود
            // This runs only when levelUpText is assigned, and theNPC needs a "Lev" animator
            // state.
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
        // The level 10 gate is fixed here.
        if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else teravel.GetComponent<Animator>().Play("requ");
    }
}
