/*
 * Keeps its own experience and level in the "Experiencedake" and "Leveldake" PlayerPrefs keys.
 * These are loaded once in Start, not every frame, so the fields change only through AddXPDake.
 * Each frame, Update shows a2 and hides a1 once the level reaches min, and does the reverse below
 * it. AddXPDake converts each experiencePerLevel of experience into a level up to the 490 cap, and
 * LevelUp saves both values. req plays "tera" or "requ" depending on whether the level is at least
 * 10.
 */
using UnityEngine;
using TMPro;

public class minleveldake : MonoBehaviour
{
    private int maxLevel = 490; // حداکثر سطح
    public int experiencePerLevel = 100; 
    public int startingExperience;
    public int currentLevel;
    public int startingLevel = 1;
    public int currentExperience;
    public int min = 1;

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;

    public GameObject theNPC;
    public GameObject a1;
    public GameObject a2;
    public GameObject teravel;



    // Start is called before the first frame update
    void Start()
    {
        // دریافت تجربه و سطح ذخیره شده
        currentExperience = PlayerPrefs.GetInt("Experiencedake", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Leveldake", startingLevel);

        UpdateText();
    }

    void Update()
    {
           // فعال سازی بر اساس شرایط
        if (currentLevel >= min)
        {
            a2.SetActive(true);
            a1.SetActive(false);
        }
        else
        {
             a2.SetActive(false);
            a1.SetActive(true);
        }

    }
    // تابعی برای افزودن تجربه
    public void AddXPDake(int amount)
    {
        currentExperience += amount;

        if (currentExperience >= experiencePerLevel)
        {
            // Example: 40 experience plus 180 gives 220, which is two level-ups with 20 left. At
            // the cap the loop ends and any surplus stays.
            while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
            {
                LevelUp();
            }
        }

        // Saving here also covers gains that did not reach a level.
        PlayerPrefs.SetInt("Experiencedake", currentExperience);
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

        PlayerPrefs.SetInt("Leveldake", currentLevel);
        PlayerPrefs.SetInt("Experiencedake", currentExperience);
        PlayerPrefs.Save();

        // Without levelUpText, the level still rises but no label or "Lev" animation appears.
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
