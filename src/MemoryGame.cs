using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Card i always shows cardFrontSprites[i], so the two arrays must line up by index and be at least
/// the same length.
/// </summary>
public class MemoryGame : MonoBehaviour
{
    public Button[] cards; // آرایه ای از دکمه ها برای نمایش کارت ها
    public Sprite[] cardFrontSprites; // آرایه ای از تصاویر جلوی کارت
    public Sprite cardBackSprite; // تصویر پشت کارت

    private bool firstCardFlipped = false; // آیا اولین کارت انتخاب شده است یا خیر
    private int firstCardIndex = -1; // ایندکس کارت اول که انتخاب شده
    private int secondCardIndex = -1; // ایندکس کارت دوم که انتخاب شده

    public void OnCardClicked(int cardIndex)
    {
        // شرط برای چک کردن که کارت جدید کلیک شده است یا خیر
        if (firstCardFlipped && cardIndex == firstCardIndex)
        {
            return; // اگر همان کارت اول دوباره کلیک شده باشد، کاری انجام نمی شود
        }

        // اگر اولین کارت انتخاب نشده باشد
        if (!firstCardFlipped)
        {
            firstCardIndex = cardIndex; // ذخیره ایندکس کارت اول
            FlipCard(firstCardIndex); // چرخاندن کارت اول
            firstCardFlipped = true; // اطلاعاتی که کارت اول انتخاب شده
        }
        else
        {
            secondCardIndex = cardIndex; // ذخیره ایندکس کارت دوم
            FlipCard(secondCardIndex); // چرخاندن کارت دوم
            // The reset runs one second later with this pair's own indices, while firstCardFlipped
            // is cleared right away, so clicks during that second start a new pair.
            StartCoroutine(CheckMatch(firstCardIndex, secondCardIndex)); // چک کردن تطابق دو کارت
            firstCardFlipped = false; // اطلاعاتی که کارت دوم انتخاب شده
        }
    }

    void FlipCard(int cardIndex)
    {
        // چرخاندن کارت مورد نظر و نمایش تصویر جلوی کارت
        cards[cardIndex].image.sprite = cardFrontSprites[cardIndex];
    }

    IEnumerator CheckMatch(int firstIndex, int secondIndex)
    {
        // انتظار به مدت یک ثانیه
        yield return new WaitForSeconds(1f);

        // چرخاندن مجدد کارت ها به وضعیت اولیه
        if (cardFrontSprites[firstIndex] != cardFrontSprites[secondIndex])
        {
            cards[firstIndex].image.sprite = cardBackSprite;
            cards[secondIndex].image.sprite = cardBackSprite;
        }
    }
}
