/*
 * Tracks a player's experience and level in PlayerPrefs under the keys "Experience" and "Level"
 * and shows them in TextMeshPro labels. Each frame, Update reloads both values from PlayerPrefs,
 * refreshes the labels and switches on a pair of objects for every level reached from 1 to 11.
 * AddExperience adds experience and calls LevelUp repeatedly. Each LevelUp call turns
 * experiencePerLevel experience into one level and saves both keys. req plays one of two
 * animations on teravel, depending on whether level 10 has been reached.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class PlayerStats : MonoBehaviour
{
    public int startingExperience = 0;  // Define your desired starting experience
    public int startingLevel = 1;  // Define your desired starting level
    /// <summary>
    /// Cap on currentLevel; the loop in AddExperience and the check in LevelUp both stop raising
    /// the level at this value.
    /// </summary>
    private int maxLevel = 1990;  // Define the maximum level

    public int experiencePerLevel = 100;  // Define the amount of experience required per level

    /// <summary>
    /// Replaced every frame by Update from the "Experience" key, so any change that is not saved to
    /// PlayerPrefs is lost on the next frame.
    /// </summary>
    public int currentExperience;
    public int currentLevel;

    public TextMeshProUGUI xpText;
    public TextMeshProUGUI levelText;

    public TextMeshProUGUI levelUpText;

    public GameObject theNPC;

    public GameObject teravel;

    public GameObject a1;
    public GameObject a1b;

    public GameObject a2;
    public GameObject a2b;

    public GameObject a3;
    public GameObject a3b;

    public GameObject a4;
    public GameObject a4b;

    public GameObject a5;
    public GameObject a5b;

    public GameObject a6;
    public GameObject a6b;

    public GameObject a7;
    public GameObject a7b;

    public GameObject a8;
    public GameObject a8b;

    public GameObject a9;
    public GameObject a9b;

    public GameObject a10;
    public GameObject a10b;

    public GameObject a11;
    public GameObject a11b;

    private void Update()
    {
        // Retrieve the saved data
        currentExperience = PlayerPrefs.GetInt("Experience", startingExperience);
        currentLevel = PlayerPrefs.GetInt("Level", startingLevel);

        UpdateText();

        // Unlocks are cumulative: a saved level of 5 turns on pairs a1 through a5, and nothing in
        // this method deactivates them again.
        if (currentLevel >= 1)
        {
            a1.SetActive(true);
            a1b.SetActive(true);
        }

        if (currentLevel >= 2)
        {
            a2.SetActive(true);
            a2b.SetActive(true);
        }

        if (currentLevel >= 3)
        {
            a3.SetActive(true);
            a3b.SetActive(true);
        }

        if (currentLevel >= 4)
        {
            a4.SetActive(true);
            a4b.SetActive(true);
        }

        if (currentLevel >= 5)
        {
            a5.SetActive(true);
            a5b.SetActive(true);
        }

        if (currentLevel >= 6)
        {
            a6.SetActive(true);
            a6b.SetActive(true);
        }

        if (currentLevel >= 7)
        {
            a7.SetActive(true);
            a7b.SetActive(true);
        }

        if (currentLevel >= 8)
        {
            a8.SetActive(true);
            a8b.SetActive(true);
        }

        if (currentLevel >= 9)
        {
            a9.SetActive(true);
            a9b.SetActive(true);
        }
        if (currentLevel >= 10)
        {
            a10.SetActive(true);
            a10b.SetActive(true);
        }

        if (currentLevel >= 11)
        {
            a11.SetActive(true);
            a11b.SetActive(true);
        }
    }

    /// <summary>
    /// Example with experiencePerLevel 100: level 3 with 40 experience plus 250 gives 290. The loop
    /// then levels up twice, ending at level 5 with 90 left. At maxLevel the remainder just
    /// accumulates in currentExperience.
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
        // Saving both keys together keeps the next Update reload consistent with the values just
        // computed here.
        PlayerPrefs.SetInt("Experience", currentExperience);
        PlayerPrefs.Save();

        // theNPC's "Lev" animation only plays when levelUpText is assigned.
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
            xpText.text = " " + currentExperience.ToString();
        }

        if (levelText != null)
        {
            levelText.text = currentLevel.ToString();
        }
    }

    public void req()
    {
        // Compares the level loaded by the most recent Update: 10 or above plays "tera" on
        // teravel's Animator, and anything lower plays "requ".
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
