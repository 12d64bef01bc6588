using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows whole days since a stored start date, with per-day totals. Plays a daily animation at most
/// once per calendar day.
/// </summary>
public class CleanDaysTracker : MonoBehaviour
{
    public Text daysCleanText;
    public Text savingsText;
    public Animator dailyAnimator;

    private DateTime startDate;
    private DateTime lastAnimationDate;

    // Constants for calculating savings
    private const float proteinPerDay = 175f; // g
    private const float fructosePerDay = 3.5f; // mg
    private const float vitaminCPerDay = 17.5f; // mg
    private const float zincPerDay = 2f; // mg

    private void Start()
    {
        // Retrieve the start date from PlayerPrefs
        if (PlayerPrefs.HasKey("StartDate"))
        {
            string savedStartDate = PlayerPrefs.GetString("StartDate");
            // The start date is written with DateTime.ToString and read with DateTime.Parse, both
            // in the invariant culture, so a change of device culture still reads it.
            startDate = DateTime.Parse(savedStartDate, System.Globalization.CultureInfo.InvariantCulture);
        }
        else
        {
            // If not found, set the start date as today
            startDate = DateTime.Now;
            PlayerPrefs.SetString("StartDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        // Retrieve the last animation date from PlayerPrefs
        if (PlayerPrefs.HasKey("LastAnimationDate"))
        {
            string savedLastAnimationDate = PlayerPrefs.GetString("LastAnimationDate");
            lastAnimationDate = DateTime.Parse(savedLastAnimationDate, System.Globalization.CultureInfo.InvariantCulture);
        }
        else
        {
            // If not found, initialize as a very old date
            lastAnimationDate = DateTime.MinValue;
        }

        // Update the days clean and savings text
        UpdateDaysClean();
    }

    /// <summary>
    /// Runs only from Start and ResetStartDate, so the text does not advance while the scene stays
    /// open.
    /// </summary>
    private void UpdateDaysClean()
    {
        // Calculate the number of days clean
        TimeSpan daysClean = DateTime.Now - startDate;
        // Days counts whole elapsed days only. Example: 47 hours gives 1.
        int days = daysClean.Days;

        // Update the days clean text
        daysCleanText.text = "Days Clean: " + days.ToString();

        // Calculate the savings
        float totalProteinSaved = days * proteinPerDay;
        float totalFructoseSaved = days * fructosePerDay;
        float totalVitaminCSaved = days * vitaminCPerDay;
        float totalZincSaved = days * zincPerDay;

        // Update the savings text
        savingsText.text = $"Savings:\nProtein: {totalProteinSaved} mg\nFructose: {totalFructoseSaved} mg\nVitamin C: {totalVitaminCSaved} mg\nZinc: {totalZincSaved} mg";

        // Check if a new day has started since the last animation
        if (DateTime.Now.Date > lastAnimationDate.Date)
        {
            PlayDailyAnimation();

            // Save the current date as the last animation date
            lastAnimationDate = DateTime.Now;
            PlayerPrefs.SetString("LastAnimationDate", lastAnimationDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Also runs the daily check, so the animation plays only if it has not played today.
    /// </summary>
    public void ResetStartDate()
    {
        // Reset the start date to today
        startDate = DateTime.Now;
        PlayerPrefs.SetString("StartDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
        UpdateDaysClean();
    }

    private void PlayDailyAnimation()
    {
        dailyAnimator.Play("testf");
    }
}
