using UnityEngine;
using TMPro;

/// <summary>
/// Stores level and XP under the "kid2blevel" keys. Update reloads them every frame, so the
/// PlayerPrefs values are the ones that count.
/// </summary>
public class kid2level : MonoBehaviour
{
    public int startingExperience; // مقدار XP شروع بازی (مطمئن شوید که تنظیم کرده اید)
    public int currentLevel; // سطح فعلی
    public int currentExperience; // XP فعلی
    public int experiencePerLevel = 100; // XP مورد نیاز برای رسیدن به سطح بعدی
    public int startingLevel = 1; // سطح شروع بازی
    /// <summary>
    /// maxLevel is private, so it cannot be changed from the Inspector.
    /// </summary>
    private int maxLevel = 490; // سطح حداکثر

    public TextMeshProUGUI xpText; // متن نمایش XP
    public TextMeshProUGUI levelText; // متن نمایش سطح
    public TextMeshProUGUI levelUpText; // متن نمایش افزایش سطح
    public GameObject theNPC;
    public GameObject teravel;
    public GameObject nozad;
    public GameObject moo;
    public GameObject reeq1;
    public GameObject reeq2;
    public int reqlevel;


    private void Update()
    {
        // Reloading each frame wipes any value set directly on these public fields.
        currentExperience = PlayerPrefs.GetInt("Experiencekid2blevel", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Levelkid2blevel", startingLevel); // بارگذاری سطح ذخیره شده
        UpdateText();


        // Level 5 swaps nozad for moo. This threshold is fixed, while reeq1 and reeq2 use
        // reqlevel.
        if (currentLevel >= 5)
        {
            moo.SetActive(true);
            nozad.SetActive(false);
        }
        else
        {
            moo.SetActive(false);
            nozad.SetActive(true);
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
        // The loop carries over leftover XP: 250 XP at level 1 gives level 3 with 50 XP left.
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            LevelUp();
        }
        // At the level cap, XP keeps adding up above experiencePerLevel.
        PlayerPrefs.SetInt("Experiencekid2blevel", currentExperience); // ذخیره مقدار XP پس از تغییر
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
        PlayerPrefs.SetInt("Levelkid2blevel", currentLevel);
        PlayerPrefs.SetInt("Experiencekid2blevel", currentExperience);
        PlayerPrefs.Save();


        // نمایش متن افزایش سطح
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true); // نمایش شود
            // The animation only plays when levelUpText is set; theNPC must have an Animator with
            // a "Lev" state.
            theNPC.GetComponent<Animator>().Play("Lev");



        }
        // به روزرسانی متن نمایش بعد از لول آپ
        UpdateText();
    }


    private void UpdateText()
    {
        if (xpText != null)
        {
            // The leading space is part of the shown text.
            xpText.text = " " + currentExperience;
        }
        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    public void req()
    {
        // This threshold is fixed at 10, separate from reqlevel.
        if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else teravel.GetComponent<Animator>().Play("requ");
    }
}
