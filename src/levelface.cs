using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Experience and level tracker that saves to preferences, shows level-up text, and picks one of
/// four rank badges.
/// </summary>
public class levelface : MonoBehaviour
{
    public int experiencePerLevel = 100; // تعداد تجربه مورد نیاز برای هر لول
    public int startingLevel = 1; // لول شروع
    public int startingExperience;
    public int currentLevel;
    public int currentExperience;
    public GameObject r1;
    public GameObject r2;
    public GameObject r3;
    public GameObject r4;

    public TextMeshProUGUI xpText; // متن تعداد تجربه
    public TextMeshProUGUI levelText; // متن لول فعلی
    public TextMeshProUGUI levelUpText; // متن نمایش آپدیت لول

    public GameObject theNPC;
    public GameObject teravel;

    private int maxLevel = 490; // حداکثر لولی که می خواهید



    

    private void Start()
    {
        // بارگذاری ذخیره شده: اگر وجود داشته باشد، از آن استفاده کنیم.
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);
        UpdateText();
    }



    /// <summary>
    /// Adds experience and levels up as often as it covers; for example, 250 XP at 100 per level
    /// gives two levels and leaves 50.
    /// </summary>
    public void AddExperience(int amount)
    {
        currentExperience += amount; // افزودن تجربه جدید

        // بررسی آیا به لول بالا می رویم
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            LevelUp();
        }

        // ذخیره داده ها در PlayerPrefs
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // آپدیت متن های نمایشگر
        UpdateText();
    }

    private void LevelUp()
    {
        // Guard for direct calls, since AddExperience already checks the cap.
        if (currentLevel >= maxLevel)
        {
            // اگر به حداکثر لول رسیده باشیم، از افزایش بیشتر جلوگیری کنیم.
            return;
        }


        currentLevel++;
        // Carries extra XP into the next level instead of resetting it to zero.
        currentExperience -= experiencePerLevel;

        // ذخیره داده ها در PlayerPrefs
        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // نمایش آپدیت لول
        
        if (levelUpText != null)
        {
            
            levelUpText.text = "" + currentLevel;
            levelUpText.gameObject.SetActive(true);
            // Needs an Animator on theNPC with a state named "Lev"; it only runs when levelUpText
            // is assigned.
            theNPC.GetComponent<Animator>().Play("Lev");
        }

        UpdateText();
    }

    private void UpdateText()
    {
        // نمایش متن تعداد تجربه
        if (xpText != null)
        {
            xpText.text = " " + currentExperience;
        }

        // نمایش متن لول فعلی
        if (levelText != null)
        {
            levelText.text = "" + currentLevel ;
        }
    }

   

   

    /// <summary>
    /// Plays "tera" from level 10 up and "requ" below it; teravel needs an Animator with both
    /// states.
    /// </summary>
    public void req()
    {
        if (currentLevel >= 10)
        {
            teravel.GetComponent<Animator>().Play("tera");

        }
        else
        {
            teravel.GetComponent<Animator>().Play("requ");

        }
    }


    void Update()
    {
        // The badge checks run in ascending order, so the highest threshold reached wins: level 35
        // shows r3.
        if(currentLevel >= 0) 
        {
            r1.SetActive(true);
            r2.SetActive(false);
            r3.SetActive(false);
            r4.SetActive(false);
        }          
        
        if(currentLevel >=  20)
        {         
            r2.SetActive(true);
            r1.SetActive(false);
            r3.SetActive(false);
            r4.SetActive(false);
        }

        if (currentLevel >= 30)
        {
            r3.SetActive(true);
            r1.SetActive(false);
            r2.SetActive(false);
            r4.SetActive(false);
        }

        // From level 50 the top badge stays on, with no higher rank.
        if(currentLevel >= 50)
        {
            r4.SetActive(true);
            r1.SetActive(false);
            r2.SetActive(false);
            r3.SetActive(false);
        }
    }




}
