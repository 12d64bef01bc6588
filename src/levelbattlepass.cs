using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class levelbattlepass : MonoBehaviour
{
    public int startingExperience = 0;  // Define your desired starting experience
    public int startingLevel = 1;  // Define your desired starting level
    private int maxLevel = 490;  // Define the maximum level

    public int experiencePerLevel = 100;  // Define the amount of experience required per level

    public int currentExperience;
    public int currentLevel;

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;

    public TextMeshProUGUI levelUpText;

    public GameObject theNPC;

    public GameObject teravel;

    /// <summary>
    /// Experience and level are reloaded from PlayerPrefs every frame, so the stored "Experience"
    /// and "Level" values override any change made to the fields directly.
    /// </summary>
    private void Update()
    {
        // Retrieve the saved data
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);

        UpdateText();
    }
    /// <summary>
    /// Each full experiencePerLevel is turned into one level, up to maxLevel. For example, with 100
    /// per level, 30 held plus 250 added gives two level-ups and leaves 80.
    /// </summary>
    public void AddExperience(int amount)
    {
        currentExperience += amount;

        // Check if the current experience exceeds the experience required per level
        while (currentExperience >= experiencePerLevel && currentLevel < maxLevel)
        {
            LevelUp();
        }

        // Save the updated data
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        UpdateText();
    }

    /// <summary>
    /// Level and experience are saved together, so the stored pair stays consistent after every
    /// single level-up.
    /// </summary>
    private void LevelUp()
    {
        if (currentLevel >= maxLevel)
        {
            return;  // Maximum level reached, do not level up
        }

        currentLevel++;
        currentExperience -= experiencePerLevel;

        // Save the updated data
        PlayerPrefs.SetInt("Level", currentLevel);
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // The NPC animation is played only when a level-up label is assigned.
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
        if (xpText != null)
        {
            xpText.text = " "+currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    /// <summary>
    /// The "tera" animation plays from level 10 up, and "requ" plays below that.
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
}
