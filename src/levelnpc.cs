/*
 * Tracks experience and level in the "Experience" and "Level" PlayerPrefs keys, the same keys
 * leveltru uses. Update reloads both every frame, refreshes the texts and enables reward objects
 * by level. AddExperience converts each full experiencePerLevel of experience into a level through
 * LevelUp. LevelUp saves both values and, when levelUpText is set, shows it and plays "Lev" on
 * theNPC. The reward checks only ever activate objects, so nothing here hides them again.
 */
using UnityEngine;
using TMPro;

public class levelnpc : MonoBehaviour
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

    public GameObject a1,a2,a3,a4,a5,a6,a7;

    void Update()
    {
        // دریافت تجربه و سطح ذخیره شده
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);

        UpdateText();
        
         // Levels 5 to 8 enable a1.
         if (currentLevel == 5)
    {
        
        a1.SetActive(true);

    }

     if (currentLevel == 6)
    {
        
        a1.SetActive(true);

    }
    
    if (currentLevel == 7)
    {
        
        a1.SetActive(true);

    }

    if (currentLevel == 8)
    {
        
        a1.SetActive(true);

    }


 // Levels 11 to 14 enable a2, and 16 to 19 enable a3.
 if (currentLevel == 11)
    {
        
        a2.SetActive(true);

    }

     if (currentLevel == 12)
    {
        
        a2.SetActive(true);

    }
    
    if (currentLevel == 13)
    {
        
        a2.SetActive(true);

    }

    if (currentLevel == 14)
    {
        
        a2.SetActive(true);

    }


 if (currentLevel == 16)
    {
        
        a3.SetActive(true);

    }

     if (currentLevel == 17)
    {
        
        a3.SetActive(true);

    }
    
    if (currentLevel == 18)
    {
        
        a3.SetActive(true);

    }

    if (currentLevel == 19)
    {
        
        a3.SetActive(true);

    }

    // Levels 23 to 27 enable a4.
    if (currentLevel == 23)
    {
        
        a4.SetActive(true);

    }

     if (currentLevel == 24)
    {
        
        a4.SetActive(true);

    }
    
    if (currentLevel == 25)
    {
        
        a4.SetActive(true);

    }

    if (currentLevel == 26)
    {
        
        a4.SetActive(true);

    }

    if (currentLevel == 27)
    {
        
        a4.SetActive(true);

    }

    if (currentLevel == 29)
    {
        
        a5.SetActive(true);

    }

     if (currentLevel == 30)
    {
        
        a5.SetActive(true);

    }
    
    if (currentLevel == 31)
    {
        
        a5.SetActive(true);

    }

    if (currentLevel == 32)
    {
        
        a5.SetActive(true);

    }
    if (currentLevel == 33)
    {
        
        a5.SetActive(true);

    }


    // Together with the checks for 29 to 33, this keeps a5 enabled at every level from 29 up.
    if (currentLevel >= 34)
    {
        
        a5.SetActive(true);

    }


    // Levels 35 to 42 enable a6.
    if (currentLevel == 35)
    {
        
        a6.SetActive(true);

    }

     if (currentLevel == 36)
    {
        
        a6.SetActive(true);

    }

    if (currentLevel == 37)
    {
        
        a6.SetActive(true);

    }

if (currentLevel == 38)
    {
        
        a6.SetActive(true);

    }

    if (currentLevel == 39)
    {
        
        a6.SetActive(true);

    }

    if (currentLevel == 40)
    {
        
        a6.SetActive(true);

    }
    if (currentLevel == 41)
    {
        
        a6.SetActive(true);

    }

     if (currentLevel == 42)
    {
        
        a6.SetActive(true);

    }

    

    // a7 turns on from level 15 and stays on for every higher level.
    if (currentLevel >= 15)
    {
        
        a7.SetActive(true);

    }

    

}

    // تابعی برای افزودن تجربه
    public void AddExperience(int amount)
    {
        currentExperience += amount;

        if (currentExperience >= experiencePerLevel)
        {
            // Example: level 3 with 50 experience gains 260, giving 310. Three level-ups leave
            // level 6 with 10 experience. At maxLevel the loop stops and experience may stay at or
            // above experiencePerLevel.
            while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
            {
                LevelUp();
            }
        }

        // Saving again here covers gains that cause no level-up.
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

        // The label and the "Lev" animation both depend on levelUpText. Without it, the level
        // still rises silently.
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
            // The value is shown after a leading space.
            xpText.text =  " " + currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    /// <summary>
    /// Plays "tera" on teravel from level 10 up, and "requ" below that.
    /// </summary>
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
