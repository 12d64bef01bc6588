/*
 * Shares the "Experience" and "Level" PlayerPrefs keys and the level-up logic with levelnpc. The
 * cap is 990 and each level costs experiencePerLevel. Update reloads both values every frame,
 * refreshes the texts and enables objects a1 to a5 at listed levels. Only a1 is ever switched off.
 * req plays "tera" on teravel at level 10 or above and "requ" below it.
 */
using UnityEngine;
using TMPro;

public class leveltru : MonoBehaviour
{
    private int maxLevel = 990; // حداکثر سطح
    public int experiencePerLevel = 100; 
    public int startingExperience;
    public int currentLevel;
    public int startingLevel = 1;
    public int currentExperience;

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;

    public GameObject theNPC;
    public GameObject teravel;

    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject a5;


    void Update()
    {
        // دریافت تجربه و سطح ذخیره شده
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);

        UpdateText();
        
        // a1 is turned off unless the level is 45, 40 or 39. The checks for 25 and 41 below then
        // turn it back on in the same frame, so a1 shows at 25, 39, 40, 41 and 45.
        if (currentLevel == 45)
        {
            a1.SetActive(true);
        }
       else if (currentLevel == 40)
        {
            a1.SetActive(true);
        }
        else if (currentLevel == 39)
        {
            a1.SetActive(true);
        }
        else 
        {
            a1.SetActive(false);
        }
        
         if (currentLevel == 25)
        {
            a1.SetActive(true);
        }
        if (currentLevel == 41)
        {
            a1.SetActive(true);
        }

        // Levels 50 to 52 enable a2.
        if (currentLevel == 50)
        {
                a2.SetActive(true);
        }

        if (currentLevel == 51)
        {
                a2.SetActive(true);
        }

        if (currentLevel == 52)
        {
                a2.SetActive(true);
        }

        // Levels 5, 7 and 8 enable a3, but level 6 does not.
        if (currentLevel == 5)
        {
                a3.SetActive(true);
        }

         if (currentLevel == 7)
        {
                a3.SetActive(true);
        }

        if (currentLevel == 8)
        {
                a3.SetActive(true);
        }
       



        // Levels 12 to 14 and 23 enable a4.
        if (currentLevel == 12)
        {
                a4.SetActive(true);
        }

         if (currentLevel == 13)
        {
                a4.SetActive(true);
        }

        if (currentLevel == 14)
        {
                a4.SetActive(true);
        }

         if (currentLevel == 23)
        {
                a4.SetActive(true);
        }

        // Levels 24 to 30 enable a5.
        if (currentLevel == 24)
        {
                a5.SetActive(true);
        }

         if (currentLevel == 25)
        {
                a5.SetActive(true);
        }

        if (currentLevel == 26)
        {
                a5.SetActive(true);
        }
        
        if (currentLevel == 27)
        {
                a5.SetActive(true);
        }

        if (currentLevel == 28)
        {
                a5.SetActive(true);
        }

        if (currentLevel == 29)
        {
                a5.SetActive(true);
        }

        if (currentLevel == 30)
        {
                a5.SetActive(true);
        }

       
    }

    // تابعی برای افزودن تجربه
    public void AddExperience(int amount)
    {
        currentExperience += amount;

        if (currentExperience >= experiencePerLevel)
        {
            // Each pass moves one level's worth of experience into currentLevel. 250 experience at
            // level 1 becomes level 3 with 50 left.
            while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
            {
                LevelUp();
            }
        }

        // Saving again here covers gains too small to level up.
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();
        UpdateText();
    }

    void LevelUp()
    {
        if (currentLevel >= maxLevel)
        {
            // اگر سطح به حداکثر رسیده، دیگر بالا نمونه برو
            return;
        }

        currentLevel++;
        currentExperience -= experiencePerLevel;

        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // Without levelUpText, the level still rises but no label or "Lev" animation is shown.
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();
            levelUpText.gameObject.SetActive(true);

            // پخش انیمیشن مربوط به ارتقای سطح
            theNPC.GetComponent<Animator>().Play("Lev");
        }

        UpdateText();
    }

    void UpdateText()
    {
        if (xpText != null)
        {
            xpText.text =  " " + currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    public void req ()
    {
        if (currentLevel >= 10 )
        {
            teravel.GetComponent<Animator>().Play("tera");
        }
        else
        {
             teravel.GetComponent<Animator>().Play("requ");
        }
    }
}
