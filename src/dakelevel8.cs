/*
 * Keeps a persisted level and experience pair under the Leveldake and Experiencedake keys. Start
 * loads them, with the inspector starting values as defaults. AddXPDake adds experience and turns
 * each full experiencePerLevel into a level, up to maxLevel, saving and refreshing the text on
 * each step. Update shows a2 or a1 depending on whether level 8 is reached. req plays one of two
 * animations on teravel depending on whether level 10 is reached.
 */
using TMPro;
using UnityEngine;

public class dakelevel8 : MonoBehaviour
{

    public int startingExperience;
    public int startingLevel = 1;
    public int experiencePerLevel = 100;
    public int currentLevel;
    public int currentExperience;
    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;
    public TextMeshProUGUI levelUpText;
    public GameObject theNPC;
    public GameObject a1;
    public GameObject a2;
    public GameObject teravel;
    private int maxLevel = 490; // حداکثر سطح مجازی
    private void Start()
    {
        currentExperience = PlayerPrefs.GetInt("Experiencedake", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Leveldake", startingLevel);
        UpdateText();
    }

    private void Update()
    {
        if (currentLevel >= 8)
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

    public void AddXPDake(int amount)
    {
        currentExperience += amount;
        // Example: at 100 per level, 40 held plus 170 added gives 210, which makes two level-ups
        // with 10 left over. At maxLevel the loop stops and experience keeps accumulating.
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            LevelUp();
        }
        PlayerPrefs.SetInt("Experiencedake", currentExperience);
        PlayerPrefs.Save();
        UpdateText();
    }

    private void LevelUp()
    {
        // بررسی محدودیت حداکثر سطح
        if (currentLevel >= maxLevel)
        {
            return; // در صورت رسیدن به حداکثر سطح، از افزایش سطح خودداری کنید
        }
        currentLevel++;
        currentExperience -= experiencePerLevel;
        PlayerPrefs.SetInt("Leveldake", currentLevel);
        PlayerPrefs.SetInt("Experiencedake", currentExperience);
        PlayerPrefs.Save();
        // نمایش متن افزایش رتبه
        if (levelUpText != null)
        {
            levelUpText.text = currentLevel.ToString();           
            levelUpText.gameObject.SetActive(true);
            theNPC.GetComponent<Animator>().Play("Lev");
        }
        UpdateText();
    }

    private void UpdateText()
    {
        // به‌روز رسانی متن ها
        if (xpText != null)
        {
            xpText.text =" "+ currentExperience.ToString();
        }
        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }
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
}
