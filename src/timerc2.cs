using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A countdown (600 s by default) that keeps running while the app is closed, using a timestamp
/// under "LastExitTimeeee2". Each timer class needs its own key.
/// </summary>
public class timerc2 : MonoBehaviour
{
    public float countdownDuration = 600f;
     public Text countdownText;
    public GameObject theNPC;
    public string name;
    private float timeLeft;
    private System.DateTime countdownStart;

    void Start()
    {
        
        // بررسی وجود مقدار ذخیره شده زمان آخرین خروج
        if (PlayerPrefs.HasKey("LastExitTimeeee2"))
        {
            string startTime = PlayerPrefs.GetString("LastExitTimeeee2");
            // ToString and Parse both use the invariant culture. A stored string that fails to
            // parse throws here.
            countdownStart = System.DateTime.Parse(startTime, System.Globalization.CultureInfo.InvariantCulture);
        }
        else
        {
            countdownStart = System.DateTime.Now;
            SaveCountdownStart();
        }

        // محاسبه زمان باقی‌مانده
         CalculateTimeLeft();
        StartCountdown();
    }

     private void StartCountdown()
    {
        UpdateCountdownText();
        // It is invoked by method name, so renaming UpdateTimer silently stops the countdown.
        InvokeRepeating("UpdateTimer", 1f, 1f);
    }

    // بروزرسانی متن شمارش معکوس
    private void UpdateCountdownText()
    {
        // 450 s left shows as 07:30.
        int minutes = Mathf.FloorToInt(timeLeft / 60f);
        int seconds = Mathf.FloorToInt(timeLeft % 60f);

        countdownText.text = string.Format("{0:00}:{1:00}", minutes, seconds);
    }

    // بروز رسانی زمان باقی‌مانده هرثانیه
    private void UpdateTimer()
    {
        timeLeft = Mathf.Max(timeLeft - 1f, 0f);
        UpdateCountdownText();

        if (timeLeft <= 0f)
        {
            Debug.Log("شمارش معکوس به پایان رسید.");
            theNPC.GetComponent<Animator>().Play(name);
            CancelInvoke("UpdateTimer");
        }
    }

    // محاسبه زمان باقی‌مانده شمارش معکوس
    private void CalculateTimeLeft()
    {
        // Only Start assigns countdownStart, while SaveCountdownStart writes PlayerPrefs alone. On
        // resume, elapsed time therefore counts from the value loaded at Start.
        System.TimeSpan elapsedTime = System.DateTime.Now - countdownStart;
        float elapsedSeconds = (float)elapsedTime.TotalSeconds;

        timeLeft = countdownDuration - elapsedSeconds;

        // Clamped so a long absence shows 00:00.
        if (timeLeft < 0f)
        {
            timeLeft = 0f;
        }
    }

    // Saves when the countdown began, so the next session counts on from it.
    private void SaveCountdownStart()
    {
        string startTime = countdownStart.ToString(System.Globalization.CultureInfo.InvariantCulture);
        PlayerPrefs.SetString("LastExitTimeeee2", startTime);
        PlayerPrefs.Save();
    }

    // ذخیره زمان خروج در هنگام خروج از بازی
    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            SaveCountdownStart();
        }
        else
        {
            CalculateTimeLeft();
        }
    }

    // ذخیره زمان خروج هنگام بستن بازی یا خروج از فوکوس برنامه
    private void OnApplicationFocus(bool focusStatus)
    {
        if (focusStatus)
        {
            CalculateTimeLeft();
        }
        else
        {
            SaveCountdownStart();
        }
    }
}
