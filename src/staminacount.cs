using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stamina meter that changes over time and switches the NPC animator to tired at 15 or below.
/// </summary>
public class staminacount : MonoBehaviour
{
    public float health = 100f; // Current health value
    public Text healthText; // Reference to the UI Text element for health
    private float hungerThreshold = 5f;
    public float hungerIncreaseAmount = 20f;
    private string playerHealthKey = "stamina"; // Key to identify the player's stamina
    private float sliderValue; // Current value of the slider
    public float masraf;

    public GameObject theNPC;

    private void Start()
    {
        // Load the initial slider value from PlayerPrefs
        LoadSliderValue();

        // Update the UI text
        UpdateHealthUI();
    }

    private void Update()
    {
        PlayerPrefs.SetFloat("staminavalue", sliderValue);
        // Update the health value based on time
        health += Time.deltaTime*masraf;

        // Clamp the health value within a valid range
        health = Mathf.Clamp(health, 0f, 100f);

        // Update the UI text
        UpdateHealthUI();

        // Sets the animator bool "k" every frame, so it follows health both down and back up.
        if (health <= 15)
        {
            theNPC.GetComponent<Animator>().SetBool("k", true);
        } else
        {
            theNPC.GetComponent<Animator>().SetBool("k", false);
        }

    }

    public void IncreaseHealth(float amount)
    {
        health += amount;
    }
    public void Kahesh(float kahesh)
    {
        health -= kahesh;
    }
    private void OnDestroy()
    {
        // Save the slider value when the script is destroyed
        SaveSliderValue();
        // Health persists only on destroy, so quitting without destroying this object loses
        // changes since the last save.
        PlayerPrefs.SetFloat(playerHealthKey, health);
    }

    private void UpdateHealthUI()
    {
        // Update the UI text with the current health value
        healthText.text = health.ToString("F0");
    }

    private void LoadSliderValue()
    {
        // Load the player's health value from PlayerPrefs
        if (PlayerPrefs.HasKey(playerHealthKey))
        {
            // Without a saved key, the inspector value of health (default 100) is kept.
            health = PlayerPrefs.GetFloat(playerHealthKey);
        }

        // Load the slider value from PlayerPrefs or use the default value if not found
        if (PlayerPrefs.HasKey("staminavalue"))
        {
            sliderValue = PlayerPrefs.GetFloat("staminavalue");
        }
        else
        {
            // Set the default value for the slider
            sliderValue = 1f;
        }
    }

    private void SaveSliderValue()
    {
        // Save the slider value to PlayerPrefs
        PlayerPrefs.SetFloat("staminavalue", sliderValue);
    }
}
