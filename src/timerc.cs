using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Ten-minute default countdown. Wall-clock time since the countdown began is subtracted, and
/// that moment is kept across sessions, so the timer keeps running while the app is away.
/// </summary>
public class timerc : MonoBehaviour
{
    public Text countdownText; // متن نمایشگر شمارش معکوس
    public float countdownDuration = 10f * 60f; // مدت زمان شمارش معکوس در ثانیه
    public GameObject theNPC;
    /// <summary>
    /// This field hides Object.name.
    /// </summary>
    public string name;


    private float timeLeft; // زمان باقی‌مانده از شمارش معکوس
    private DateTime countdownStart; // when the countdown began, kept across sessions

    private void Start()
    {

        // بارگزاری زمان آخرین بسته شدن برنامه از حافظه
        if (PlayerPrefs.HasKey("LastExitTimeeee"))
        {
            string startTime = PlayerPrefs.GetString("LastExitTimeeee");
            // The saved time is parsed in the invariant culture, the same as in exchange, so a
            // culture change does not break it.
            countdownStart = DateTime.Parse(startTime, System.Globalization.CultureInfo.InvariantCulture);
        }
        else
        {
            // اگر زمان آخرین بسته شدن برنامه وجود نداشته باشد، زمان فعلی را به عنوان زمان آخرین بسته شدن برنامه در نظر بگیرید
            countdownStart = DateTime.Now;
            // On first run the start time is saved as now, so the full countdownDuration remains.
            SaveCountdownStart();
        }

        // محاسبه زمان باقی‌مانده از شمارش معکوس
        CalculateTimeLeft();

        // شروع شمارش معکوس
        StartCountdown();
    }

    private void StartCountdown()
    {
        // نمایش زمان باقی‌مانده در متن نمایشگر
        UpdateCountdownText();

        // شروع شمارش معکوس
        InvokeRepeating("UpdateTimer", 1f, 1f);
    }

    private void UpdateCountdownText()
    {
        // تبدیل زمان باقی‌مانده به دو رقم دقیقه و ثانیه
        int minutes = Mathf.FloorToInt(timeLeft / 60f);
        // Example: 125.4 seconds left shows as 02:05.
        int seconds = Mathf.FloorToInt(timeLeft % 60f);

        // به‌روزرسانی متن نمایشگر
        countdownText.text = string.Format("{0:00}:{1:00}", minutes, seconds);
    }

    /// <summary>
    /// Runs once a second through InvokeRepeating and stops itself at zero, so the animation plays
    /// once per countdown.
    /// </summary>
    private void UpdateTimer()
    {
        // کاهش زمان باقی‌مانده از شمارش معکوس
        timeLeft = Mathf.Max(timeLeft - 1f, 0f);

        // به‌روزرسانی متن نمایشگر
        UpdateCountdownText();

        // بررسی زمانی که شمارش معکوس به پایان رسیده است
        if (timeLeft <= 0f)
        {
            // انجام عملیات مورد نظر پس از پایان شمارش معکوس
            Debug.Log("شمارش معکوس به پایان رسید.");
            theNPC.GetComponent<Animator>().Play(name);
            // توقف شمارش معکوس
            CancelInvoke("UpdateTimer");
        }
    }

    /// <summary>
    /// Example: 250 seconds after the countdown began, 350 of 600 are left, whether or not the app
    /// was away in between.
    /// </summary>
    private void CalculateTimeLeft()
    {
        TimeSpan timeSinceStart = DateTime.Now - countdownStart;
        float elapsedTime = (float)timeSinceStart.TotalSeconds;

        timeLeft = countdownDuration - elapsedTime;

        // اگر زمان باقی‌مانده منفی باشد، آن را به صفر تنظیم کنید
        if (timeLeft < 0f)
        {
            timeLeft = 0f;
        }
    }

    private void SaveCountdownStart()
    {
        string startTime = countdownStart.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString("LastExitTimeeee", startTime);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Pause and focus loss both save and recompute. When the repeating invoke has already been
    /// cancelled, a recomputed time does not restart the countdown.
    /// </summary>
    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            // ذخیره زمان آخرین بسته شدن برنامه در حافظه
            SaveCountdownStart();
        }
        else
        {
            // بازگشت به زمان ادامه شمارش معکوس
            CalculateTimeLeft();
        }
    }

    private void OnApplicationFocus(bool focusStatus)
    {
        if (focusStatus)
        {
            // بازگشت به زمان ادامه شمارش معکوس
            CalculateTimeLeft();
        }
        else
        {
            // ذخیره زمان آخرین بسته شدن برنامه در حافظه
            SaveCountdownStart();
        }
    }


}
