/*
 * Turns one submitted chat message into a single NPC reaction by keyword matching. OnChatInputEnd
 * reads the input field's text, clears both text fields, and tests the message against a long,
 * fixed sequence of substring checks. The first check that matches either appends one random entry
 * from that branch's reply array to the output, or plays a named Animator state on one of the
 * referenced GameObjects (one branch does both). It then returns at once, so the order of the
 * checks decides which branch wins. If nothing matches, a random entry from errorMessages is
 * shown. The only state across calls is the set of Inspector-assigned fields; nothing is stored
 * between messages.
 */
using UnityEngine;
using TMPro;

/// <summary>
/// All data comes from public, Inspector-assigned fields, and there is no Awake or Start to check
/// them. Every referenced component and every reply array a branch indexes must therefore be set up
/// before the first message arrives.
/// </summary>
public class Chatroom : MonoBehaviour
{
    /// <summary>
    /// Read once and then emptied on every call, whether or not any branch matches, so the player's
    /// text never stays in the field after it is submitted.
    /// </summary>
    public TMP_InputField chatInput;
    /// <summary>
    /// Emptied at the start of each call and then given at most one reply, so it holds no history.
    /// Branches that only play an animation leave it blank.
    /// </summary>
    public TMP_Text chatOutput;

    /// <summary>
    /// Only its Animator is used, by the branch that plays state "p2". Unity's GetComponent returns
    /// null when no Animator is attached, and the following Play call would then throw a
    /// NullReferenceException.
    /// </summary>
    public GameObject theNPC;
    /// <summary>
    /// Driven by two branches, one playing "x2" and one playing "x3". Each call plays exactly one
    /// state, so successive messages switch it between those two states.
    /// </summary>
    public GameObject theNPC1;
    /// <summary>
    /// Used by the only branch that both writes a text reply and starts an animation.
    /// </summary>
    public GameObject theNPC2;
    /// <summary>
    /// Target of most of the code-word branches. Each state name passed to Play must exist in this
    /// object's Animator controller.
    /// </summary>
    public GameObject code;
    /// <summary>
    /// Used by one branch only, which plays "hatoffer".
    /// </summary>
    public GameObject code2;

    public string[] greetingMessages; // Messages to play when the user enters "hello"
    public string[] thankYouMessages; // Messages to play when the user enters "thank you"
    public string[] errorMessages;    // Messages to play when the user enters anything else
    /// <summary>
    /// Each array from here on is the reply pool for the branch that indexes it. A pool needs at
    /// least one entry, or the random pick cannot land on a valid index. Two pools serve two
    /// branches each: this one (also used for a single-keyword branch further down) and chework.
    /// </summary>
    public string[] sex;
    public string[] kmikh;   
    public string[] chetory;
    public string[] salamati;
    public string[] pool;
    public string[] arena;
    public string[] khobi;
    public string[] gay;
    public string[] zan;
    public string[] gha;
    public string[] kha;
    public string[] up;
    public string[] love;
    public string[] game;
    public string[] id;
    public string[] kaka;
    public string[] bia;
    public string[] internet;
    public string[] shoar;
    public string[] eyd;
    public string[] pedar;
    public string[] che;
    public string[] ajab;
    public string[] vpn;
    public string[] hijab;
    public string[] fem;
    public string[] jag;
    public string[] dost;
    public string[] fortnite;
    public string[] freef;
    public string[] ps;
    public string[] xb;
    public string[] dol;
    public string[] ins;
    public string[] jok;
    public string[] tash;
    public string[] hal;
    public string[] khan;
    public string[] car;
    public string[] amir;
    public string[] name;
    public string[] khosh;
    public string[] bts;
    public string[] skill;
    public string[] tatalo;
    public string[] khalse;
    public string[] po;
    public string[] by;
    public string[] sen;
    public string[] gosh;
    public string[] may;
    public string[] ahang;
    public string[] koja;
    public string[] hajm;
    public string[] hale;
    public string[] seke;
    public string[] esm;
    public string[] youc;
    public string[] goshi;
    public string[] tv;
    public string[] beram;
    public string[] kar;
    public string[] job;
    public string[] net;
    public string[] cod;
    public string[] word;
    public string[] emtehan;
    public string[] riz;
    public string[] ghaz;
    public string[] namaz;
    public string[] madrese;
    public string[] sarbazi;
    public string[] chis;
    public string[] faghr;
    public string[] sigar;
    public string[] tell;
    public string[] garm;
    public string[] goosh;
    public string[] zanm;
    public string[] sarb;
    public string[] zelz;
    public string[] salem;
    public string[] pedda;
    public string[] halpedar;
    public string[] chibekh;
    public string[] madarfrom;
    public string[] saatt;
    public string[] poolla;
    public string[] cartoonnn;
    public string[] hajandmake;
    public string[] ps5andxboxx;
    public string[] zanamash;
    public string[] naahar;
    public string[] taalagh;
    public string[] iranian;
    public string[] giftpool;
    public string[] teravel;
    public string[] betoche;
    public string[] perspolores;
    public string[] talaghbb;
    public string[] mamanname;
    public string[] hosele;
    public string[] carbuy;
    public string[] gamenett;
    public string[] playerdie;
    public string[] fobede;
    public string[] wlife;
    public string[] froma;
    public string[] cgarr;
    public string[] kidar;
    public string[] pedarrr;
    public string[] marriz;
    public string[] mamadgh;
    public string[] badyy;
    public string[] zabann;
    public string[] bashgah;
    public string[] kooler;
    public string[] emojii;
    public string[] kidname;
    public string[] dogbuy;
    public string[] chework;
    public string[] mohajer;
    public string[] kakaabad;
    public string[] mamanmo;
    public string[] sorryy;
    public string[] kelass;
    public string[] chi;
    public string[] khianat;

    /// <summary>
    /// Every test uses userMessage.ToLower() and string.Contains. Contains compares ordinally, so a
    /// keyword matches only when the exact same Unicode characters appear somewhere in the message.
    /// That is why several branches list spelling variants, such as the forms with and without the
    /// madda letter. ToLower only changes Latin letters; Persian letters have no case.
    /// </summary>
    public void OnChatInputEnd() {
        // Captured before the field is cleared on the next line. An empty message fails every
        // Contains, including the space-padded ones (two spaces contain no padded keyword), so it
        // drops through to the error reply.
        string userMessage = chatInput.text;
        // Clearing the field and the output first means a matching branch's += writes into an
        // empty string, so the output ends up holding exactly one reply.
        chatInput.text = "";
        chatOutput.text = "";

        // Listed first because these phrases also contain the plain greeting word checked much
        // further down. For example, the message for "hello father, are you well" would otherwise
        // reach the greeting branch instead of the halpedar pool.
        if (userMessage.ToLower().Contains("سلام پدر حالت خوبه") || userMessage.ToLower().Contains("سلام پدر خوبی") || userMessage.ToLower().Contains("سلام پدر چطوری")) {
            // Random.Range with int arguments excludes the upper bound. With halpedar.Length of 3,
            // index is 0, 1 or 2, so every entry can be chosen and the index never goes past the
            // end.
            int index = Random.Range(0, halpedar.Length);
            chatOutput.text += halpedar[index];
// Returning here stops the method at the first match. Without it, later matching branches would
// append more replies, and the error fallback at the end would always run as well.
return;}

        // This branch shares the chework pool with the single "چیه" branch near the end, so the
        // two keyword sets produce the same kind of reply.
        if (userMessage.ToLower().Contains("چیکار داری") || userMessage.ToLower().Contains("چی کار داری") || userMessage.ToLower().Contains("چیکارم داری") || userMessage.ToLower().Contains("برا چی پیام دادی")) {
            int index = Random.Range(0, chework.Length);
            chatOutput.text += chework[index];
return;}

        if (userMessage.ToLower().Contains("مهاجرت کنم")) {
            int index = Random.Range(0, mohajer.Length);
            chatOutput.text += mohajer[index];
return;}

        // Six phrasings are listed because Contains needs an exact substring. A change of word
        // order or spacing is a different string and would otherwise fall through to later
        // branches, such as the one for "چرا".
        if (userMessage.ToLower().Contains("دلیل فوت مامان") || userMessage.ToLower().Contains("چرا مامان فوت") || userMessage.ToLower().Contains("چرا مامان مرد") || userMessage.ToLower().Contains("دلیل مرگ مامان") || userMessage.ToLower().Contains("مادر مرد") || userMessage.ToLower().Contains("مامان مرد")) {
            int index = Random.Range(0, mamanmo.Length);
            chatOutput.text += mamanmo[index];
return;}

        // These come long before the broad "چی" branch near the end, which would otherwise take
        // any message containing those letters.
        if (userMessage.ToLower().Contains("چی برات بخرم") || userMessage.ToLower().Contains("چی واست بخرم") || userMessage.ToLower().Contains("چی میخوای برات بخرم")) {
            int index = Random.Range(0, chibekh.Length);
            chatOutput.text += chibekh[index];
return;}

        if (userMessage.ToLower().Contains("تا کلاس چندم")) {
            int index = Random.Range(0, kelass.Length);
            chatOutput.text += kelass[index];
return;}

        if (userMessage.ToLower().Contains("برام سگ بخر") || userMessage.ToLower().Contains("سگ بخر") || userMessage.ToLower().Contains("گربه بخر")) {
            int index = Random.Range(0, dogbuy.Length);
            chatOutput.text += dogbuy[index];
return;}

        if (userMessage.ToLower().Contains("خیلی بدی") || userMessage.ToLower().Contains("بی ادب")) {
            int index = Random.Range(0, badyy.Length);
            chatOutput.text += badyy[index];
return;}

        // The two operands differ only in the first letter of the second word (آ versus ا).
        // Ordinal matching treats them as different characters, so both must be listed.
        if (userMessage.ToLower().Contains("ایموجی آباد") || userMessage.ToLower().Contains("ایموجی اباد")) {
            int index = Random.Range(0, emojii.Length);
            chatOutput.text += emojii[index];
return;}

        // A single-word keyword matches anywhere in the message. Any text that mentions this word
        // is answered here, whatever else it says, because every later branch is skipped.
        if (userMessage.ToLower().Contains("کولر") || userMessage.ToLower().Contains("پنکه")) {
            int index = Random.Range(0, kooler.Length);
            chatOutput.text += kooler[index];
return;}

        if (userMessage.ToLower().Contains("باشگاه") || userMessage.ToLower().Contains("بدنسازی")) {
            int index = Random.Range(0, bashgah.Length);
            chatOutput.text += bashgah[index];
return;}

        if (userMessage.ToLower().Contains("کلاس زبان") || userMessage.ToLower().Contains("کلاس انگلیسی")) {
            int index = Random.Range(0, zabann.Length);
            chatOutput.text += zabann[index];
return;}

        // Placed before the general first-name branch further down, which includes the first word
        // of this phrase on its own. The two-word form therefore gets the mamadgh pool instead of
        // the name pool.
        if (userMessage.ToLower().Contains("ممد قلی") || userMessage.ToLower().Contains("محمد قلی") || userMessage.ToLower().Contains("ممدقلی")) {
            int index = Random.Range(0, mamadgh.Length);
            chatOutput.text += mamadgh[index];
return;}

        // Three spellings of the same request are listed. Only an exact substring match counts, so
        // each common spelling needs its own operand.
        if (userMessage.ToLower().Contains("فوش بده") || userMessage.ToLower().Contains("فحش بده") || userMessage.ToLower().Contains("فش بده")) {
            int index = Random.Range(0, fobede.Length);
            chatOutput.text += fobede[index];
return;}

        // Four phrasings are accepted. The first two differ only in wording, and the last two both
        // start with the same root, so either form reaches marriz.
        if (userMessage.ToLower().Contains("حالم بده") || userMessage.ToLower().Contains("حالم خوب نیست") || userMessage.ToLower().Contains("مریضم") || userMessage.ToLower().Contains("مریض شدم")) {
            int index = Random.Range(0, marriz.Length);
            chatOutput.text += marriz[index];
return;}

        if (userMessage.ToLower().Contains("بچه دار شدم") || userMessage.ToLower().Contains("بچه بدنیا")) {
            int index = Random.Range(0, kidar.Length);
            chatOutput.text += kidar[index];
return;}

        if (userMessage.ToLower().Contains("کجا زندگی میکنی") || userMessage.ToLower().Contains("خونت کجاست")) {
            int index = Random.Range(0, froma.Length);
            chatOutput.text += froma[index];
return;}

        // Checked before the single-word "سیگار" branch further down. Messages with these longer
        // forms get the cgarr pool, and only other mentions of the word fall through to sigar.
        if (userMessage.ToLower().Contains("سیگاریم") || userMessage.ToLower().Contains("سیگار کشیدم") || userMessage.ToLower().Contains("سیگار میکشم")) {
            int index = Random.Range(0, cgarr.Length);
            chatOutput.text += cgarr[index];
return;}

        // The second operand is contained in the first, so any message with that one word is
        // answered from playerdie, whatever follows it.
        if (userMessage.ToLower().Contains("بمیرم چیکار میکنی") || userMessage.ToLower().Contains("بمیرم")) {
            int index = Random.Range(0, playerdie.Length);
            chatOutput.text += playerdie[index];
return;}

        if (userMessage.ToLower().Contains("زندگی چطوره") || userMessage.ToLower().Contains("از زندگی راضی هستی")) {
            int index = Random.Range(0, wlife.Length);
            chatOutput.text += wlife[index];
return;}

        // Kept ahead of the car-brand and "ماشین داری" branches. A request to buy a car is
        // answered here even if it also names a brand.
        if (userMessage.ToLower().Contains("ماشین بخر") || userMessage.ToLower().Contains("ماشین میخری")) {
            int index = Random.Range(0, carbuy.Length);
            chatOutput.text += carbuy[index];
return;}

        if (userMessage.ToLower().Contains("رفتم گیم نت")) {
            int index = Random.Range(0, gamenett.Length);
            chatOutput.text += gamenett[index];
return;}

        // Four phrasings of one question are listed, including a shorter prefix form. A message
        // that asks it in any of these ways lands here before the single-word name branches.
        if (userMessage.ToLower().Contains("پرسپولیس یا استقلال") || userMessage.ToLower().Contains("پرسپولیسی هستی یا استقلالی") || userMessage.ToLower().Contains("پرسپولیسی هستی یا") || userMessage.ToLower().Contains("پرسپولیسی یا استقلال")) {
            int index = Random.Range(0, perspolores.Length);
            chatOutput.text += perspolores[index];
return;}

        if (userMessage.ToLower().Contains("حوصلم سر رفته") || userMessage.ToLower().Contains("حوصلم سر رفت") || userMessage.ToLower().Contains("حوصلم سررفته")) {
            int index = Random.Range(0, hosele.Length);
            chatOutput.text += hosele[index];
return;}

        // Comes before the broad "بریم" branch further down. "بریم سفر" also contains "بریم", so
        // this order gives it the teravel pool instead of bia.
        if (userMessage.ToLower().Contains("بریم سفر") || userMessage.ToLower().Contains("بریم مسافرت")) {
            int index = Random.Range(0, teravel.Length);
            chatOutput.text += teravel[index];
return;}

        if (userMessage.ToLower().Contains("اسم مامان") || userMessage.ToLower().Contains("نام مامان") || userMessage.ToLower().Contains("اسم مامانم") || userMessage.ToLower().Contains("اسم مادر")) {
            int index = Random.Range(0, mamanname.Length);
            chatOutput.text += mamanname[index];
return;}

        // This phrase and the one at the next divorce branch differ in their verb, so each routes
        // to its own pool: talaghbb here, taalagh there.
        if (userMessage.ToLower().Contains("طلاق بگیرم")) {
            int index = Random.Range(0, talaghbb.Length);
            chatOutput.text += talaghbb[index];
return;}

        // The spaced, unspaced and half-spaced forms of the phrase are separate strings under
        // ordinal matching, so all three are listed.
        if (userMessage.ToLower().Contains("به تو چه") || userMessage.ToLower().Contains("بتوچه") || userMessage.ToLower().Contains("به توچه")) {
            int index = Random.Range(0, betoche.Length);
            chatOutput.text += betoche[index];
return;}

        if (userMessage.ToLower().Contains("طلاق گرفتم")) {
            int index = Random.Range(0, taalagh.Length);
            chatOutput.text += taalagh[index];
return;}

        // Small differences decide the pool. "پول بدم" matches here, while "پول بده" differs in
        // its last letter, fails this test, and is caught by the pool branch further down.
        if (userMessage.ToLower().Contains("پول بدم") || userMessage.ToLower().Contains("پول میخوای")) {
            int index = Random.Range(0, giftpool.Length);
            chatOutput.text += giftpool[index];
return;}

        if (userMessage.ToLower().Contains("ایرانی هستی")) {
            int index = Random.Range(0, iranian.Length);
            chatOutput.text += iranian[index];
return;}

        // The shortest operand, the last two words, already covers the two longer ones, so any
        // message containing those two words reaches zanamash.
        if (userMessage.ToLower().Contains("منو با زنم آشتی بده") || userMessage.ToLower().Contains("من رو با زنم آشتی بده") || userMessage.ToLower().Contains("زنم آشتی")) {
            int index = Random.Range(0, zanamash.Length);
            chatOutput.text += zanamash[index];
return;}

        // A single keyword, so any message that mentions it is answered here regardless of its
        // other content.
        if (userMessage.ToLower().Contains("ناهار")) {
            int index = Random.Range(0, naahar.Length);
            chatOutput.text += naahar[index];
return;}

        // Placed before the console-name branches further down so that a request to buy gets
        // ps5andxboxx instead of ps or xb. ToLower makes "PS5 بخر" match the "ps5 بخر" operand.
        if (userMessage.ToLower().Contains("پی اس فایو بخر") || userMessage.ToLower().Contains("پلی استیشن بخر") || userMessage.ToLower().Contains("پی اس فور بخر") || userMessage.ToLower().Contains("ps5 بخر") || userMessage.ToLower().Contains("ایکس باکس بخر")) {
            int index = Random.Range(0, ps5andxboxx.Length);
            chatOutput.text += ps5andxboxx[index];
return;}

        if (userMessage.ToLower().Contains("برم مکه") || userMessage.ToLower().Contains("برم حج") || userMessage.ToLower().Contains("برم کربلا")) {
            int index = Random.Range(0, hajandmake.Length);
            chatOutput.text += hajandmake[index];
return;}

        if (userMessage.ToLower().Contains("کارتون مورد علاقه") || userMessage.ToLower().Contains("انیمیشن مورد علاقه") || userMessage.ToLower().Contains("کارتون مورد علاقت") || userMessage.ToLower().Contains("چه کارتونی دوست داری")) {
            int index = Random.Range(0, cartoonnn.Length);
            chatOutput.text += cartoonnn[index];
return;}

        // Ahead of the general money branch. "پول لازمم" contains none of that branch's phrases,
        // but keeping it here means it wins even when a message also contains one of them.
        if (userMessage.ToLower().Contains("پول لازمم")) {
            int index = Random.Range(0, poolla.Length);
            chatOutput.text += poolla[index];
return;}

        if (userMessage.ToLower().Contains("ساعت چنده")) {
            int index = Random.Range(0, saatt.Length);
            chatOutput.text += saatt[index];
return;}

        // Must stay above the greeting branch. For example, "سلام، مامان کجاست" contains the
        // greeting word but is answered from madarfrom because this test runs first.
        if (userMessage.ToLower().Contains("مامان کجاست") || userMessage.ToLower().Contains("مادر کجاست") || userMessage.ToLower().Contains("مامانم کجاست") || userMessage.ToLower().Contains("مامان کو") || userMessage.ToLower().Contains("حال مامان چطوره") || userMessage.ToLower().Contains("مامان خوبه")) {
            int index = Random.Range(0, madarfrom.Length);
            chatOutput.text += madarfrom[index];
return;}

        // The greeting comes after roughly forty more specific branches and before all the rest.
        // "سلام، دلار چنده" gets a greeting, because the dollar branch is tested later and never
        // runs. ToLower lets "Hello" and "HELLO" match "hello".
        if (userMessage.ToLower().Contains("سلام") || userMessage.ToLower().Contains("hello") || userMessage.ToLower().Contains("سلاااام")) {
            int index = Random.Range(0, greetingMessages.Length);
            chatOutput.text += greetingMessages[index];
return;}

        // ToLower makes "Thank You" or "THANK YOU" match the English operand. The Persian operands
        // are compared exactly as typed.
        if (userMessage.ToLower().Contains("ممنون") || userMessage.ToLower().Contains("thank you") || userMessage.ToLower().Contains("مرسی") || userMessage.ToLower().Contains("دستت درد نکنه")) {
            int index = Random.Range(0, thankYouMessages.Length);
            chatOutput.text += thankYouMessages[index];
return;}
        

        // One operand wraps the message in spaces before searching for a space-delimited word.
        // This lets that word match at the very start or end of the message, or as the whole
        // message, but not inside a longer word that merely begins with the same letters. This
        // pool is reused by the single-keyword branch further down.
        if (userMessage.ToLower().Contains("سکس") ||userMessage.ToLower().Contains("کصکش") ||userMessage.ToLower().Contains("زر نزن") ||userMessage.ToLower().Contains("عوضی") ||(" " + userMessage.ToLower() + " ").Contains(" خر ") ||userMessage.ToLower().Contains("خاک تو سرت") ||userMessage.ToLower().Contains("خاک توسرت") ||userMessage.ToLower().Contains("سگ توله") ||userMessage.ToLower().Contains("خنگ") ||userMessage.ToLower().Contains("احمق") ||userMessage.ToLower().Contains("توله سگ") ||userMessage.ToLower().Contains("کون میدی") ||userMessage.ToLower().Contains("گو نخور") ||userMessage.ToLower().Contains("شاسکول") ||userMessage.ToLower().Contains("مادر نسکافه") ||userMessage.ToLower().Contains("خفه شو") ||userMessage.ToLower().Contains("بیشعور") ||userMessage.ToLower().Contains("بی شعور") ||userMessage.ToLower().Contains("بیشور") ||userMessage.ToLower().Contains("اوشگول") ||userMessage.ToLower().Contains("بی پدر") ||userMessage.ToLower().Contains("منگل") ||userMessage.ToLower().Contains("الاغ") ||userMessage.ToLower().Contains("کره خر") ||userMessage.ToLower().Contains("کیر") ||userMessage.ToLower().Contains("خارکصه") ||userMessage.ToLower().Contains("خارکصده") ||userMessage.ToLower().Contains("خارکسده") ||userMessage.ToLower().Contains("بده بکنیم") ||userMessage.ToLower().Contains("کسکش") ||userMessage.ToLower().Contains("مادرجنده") ||userMessage.ToLower().Contains("مادر جنده") ||userMessage.ToLower().Contains("حرومزاده") ||userMessage.ToLower().Contains("مادرتو") ||userMessage.ToLower().Contains("کیرم تو کص") ||userMessage.ToLower().Contains("تخم سگ") ||userMessage.ToLower().Contains("پدر باکره") ||userMessage.ToLower().Contains("کص ننت") ||userMessage.ToLower().Contains("کس ننت") ||userMessage.ToLower().Contains("کص مادرت") ||userMessage.ToLower().Contains("اسکل") ||userMessage.ToLower().Contains("کصخل") ||userMessage.ToLower().Contains("مادر قهوه") ||userMessage.ToLower().Contains("بی پدر") ||userMessage.ToLower().Contains("جنده") ||userMessage.ToLower().Contains("سگ پدر") ||userMessage.ToLower().Contains("نود بده") ||userMessage.ToLower().Contains("پورن هاب")) {
            int index = Random.Range(0, sex.Length);
            chatOutput.text += sex[index];
return;
        }

        // Tested after the previous branch, so a message that matches both lists is answered from
        // the sex pool, not kmikh.
        if (userMessage.ToLower().Contains("کص میخوام") ||userMessage.ToLower().Contains("کس میخوام") ||userMessage.ToLower().Contains("کون میخوام") ||userMessage.ToLower().Contains("واژن میخوام") ||userMessage.ToLower().Contains("کص بده") ||userMessage.ToLower().Contains("کون بده")) {
            int index = Random.Range(0, kmikh.Length);
            chatOutput.text += kmikh[index];
return;
}

        // "چطوری" already covers "چطوری؟", since the longer string contains it. This branch sits
        // before the "خوبی" branch, so a message holding both words is answered from chetory.
        if (userMessage.ToLower().Contains("چطوری؟") || userMessage.ToLower().Contains("چطوری") || userMessage.ToLower().Contains("حالت چطوره؟") || userMessage.ToLower().Contains("چخبر") || userMessage.ToLower().Contains("حالت خوبه") || userMessage.ToLower().Contains("چه خبر؟") || userMessage.ToLower().Contains("چه خبر")) {
            int index = Random.Range(0, chetory.Length);
            chatOutput.text += chetory[index];
return;
        }

        // Short everyday words such as "هیچی" make this branch catch many replies that contain
        // them. Any later topic in the same message is ignored.
        if (userMessage.ToLower().Contains("سلامتی") ||userMessage.ToLower().Contains("هیچی") ||userMessage.ToLower().Contains("خبری نیست") ||userMessage.ToLower().Contains("میگذره") ||userMessage.ToLower().Contains("میگذرونیم")) {
            int index = Random.Range(0, salamati.Length);
            chatOutput.text += salamati[index];
return;
        }

        // Six ways of asking for money route here, after the more specific money phrases tested
        // earlier have had their chance.
        if (userMessage.ToLower().Contains("پول بده") || userMessage.ToLower().Contains("پول میدی") || userMessage.ToLower().Contains("پول قرض بده") || userMessage.ToLower().Contains("پول میخوام") || userMessage.ToLower().Contains("پول میخام") || userMessage.ToLower().Contains("پولداری")) {
            int index = Random.Range(0, pool.Length);
            chatOutput.text += pool[index];
return;
        }

        // Comes after the "سلام پدر خوبی" branch and the greeting branch. "سلام خوبی" is therefore
        // answered as a greeting, and only messages without the greeting word reach khobi.
        if (userMessage.ToLower().Contains("خوبی") || userMessage.ToLower().Contains("خوبی؟")) {
            int index = Random.Range(0, khobi.Length);
            chatOutput.text += khobi[index];
return;}

        if (userMessage.ToLower().Contains("زن زندگی آزادی") || userMessage.ToLower().Contains("زن زندگی ازادی")) {
            int index = Random.Range(0, zan.Length);
            chatOutput.text += zan[index];
return;}

        if (userMessage.ToLower().Contains("حاج قاسم") || userMessage.ToLower().Contains("قاسم سلیمانی") || userMessage.ToLower().Contains("سردار سلیمانی") || userMessage.ToLower().Contains("سردار قاسم سلیمانی")) {
            int index = Random.Range(0, gha.Length);
            chatOutput.text += gha[index];
return;}

        if (userMessage.ToLower().Contains("خامنه ای") || userMessage.ToLower().Contains("خمینی") || userMessage.ToLower().Contains("رییسی") || userMessage.ToLower().Contains("روحانی") || userMessage.ToLower().Contains("مهسا امینی") || userMessage.ToLower().Contains("ژینا امینی") || userMessage.ToLower().Contains("پهلوی") || userMessage.ToLower().Contains("جمهوری اسلامی")) {
            int index = Random.Range(0, kha.Length);
            chatOutput.text += kha[index];
return;}

        // Four spellings are listed, with madda, without it, and with a different consonant,
        // because ordinal matching needs the exact characters.
        if (userMessage.ToLower().Contains("آپدیت") || userMessage.ToLower().Contains("بروزرسانی") || userMessage.ToLower().Contains("اپدیت") || userMessage.ToLower().Contains("ابدیت")) {
            int index = Random.Range(0, up.Length);
            chatOutput.text += up[index];
return;}

        // Each operand calls ToLower again, and || stops at the first true operand. A message
        // matching an early phrase skips the remaining checks, and the reply pool is the same
        // whichever operand matched.
        if (userMessage.ToLower().Contains("عاشقتم") || userMessage.ToLower().Contains("دوستت دارم") || userMessage.ToLower().Contains("دوست دارم") || userMessage.ToLower().Contains("افرین") || userMessage.ToLower().Contains("فدات") || userMessage.ToLower().Contains("آفرین") || userMessage.ToLower().Contains("دشمنت شرمنده") || userMessage.ToLower().Contains("خوش به حالت") || userMessage.ToLower().Contains("عزیز دل") || userMessage.ToLower().Contains("خوش بحالت") || userMessage.ToLower().Contains("عشقی") || userMessage.ToLower().Contains("بنازم") || userMessage.ToLower().Contains("بنااازم") || userMessage.ToLower().Contains("نوکرتم") || userMessage.ToLower().Contains("چاکرم") || userMessage.ToLower().Contains("دهنت سرویس") || userMessage.ToLower().Contains("چاکرتم") || userMessage.ToLower().Contains("دمت گرم") || userMessage.ToLower().Contains("فدایی داری")) {
            int index = Random.Range(0, love.Length);
            chatOutput.text += love[index];
return;}

        if (userMessage.ToLower().Contains("گیم چی میزنی") || userMessage.ToLower().Contains("بازی چی داری") || userMessage.ToLower().Contains("بازی داری") || userMessage.ToLower().Contains("گیمری") || userMessage.ToLower().Contains("پابجی موبایل") || userMessage.ToLower().Contains("مهسا امینی") || userMessage.ToLower().Contains("کالاف موبایل")) {
            int index = Random.Range(0, game.Length);
            chatOutput.text += game[index];
return;}

        // The madda and plain-alef spellings of the first word are both given, each paired with
        // two endings, which makes four operands.
        if (userMessage.ToLower().Contains("آیدی بده") || userMessage.ToLower().Contains("ایدی بده") || userMessage.ToLower().Contains("ایدی کالاف") || userMessage.ToLower().Contains("آیدی کالاف")) {
            int index = Random.Range(0, id.Length);
            chatOutput.text += id[index];
return;}

        // "برو" is a short substring, so many words containing those letters reach this branch
        // unless an earlier branch already took them. One example is the update word handled by
        // the earlier update branch.
        if (userMessage.ToLower().Contains("بریم") || userMessage.ToLower().Contains("برو") || userMessage.ToLower().Contains("برویم")) {
            int index = Random.Range(0, bia.Length);
            chatOutput.text += bia[index];
return;}

        if (userMessage.ToLower().Contains("اینترنت میخوام") || userMessage.ToLower().Contains("نت میخوام") || userMessage.ToLower().Contains("نت بده") || userMessage.ToLower().Contains("بسته بفرست") || userMessage.ToLower().Contains("بسته اینترنت بفرست") || userMessage.ToLower().Contains("بسته اینترنت") || userMessage.ToLower().Contains("نت بفرست")) {
            int index = Random.Range(0, internet.Length);
            chatOutput.text += internet[index];
return;}

        // One operand ends with a space, so it matches only when another character follows "3g". A
        // message that ends right after "3g" does not match that operand.
        if (userMessage.ToLower().Contains("سبزی پلو با ماهی") || userMessage.ToLower().Contains("نتم شده تریجی") || userMessage.ToLower().Contains("نتم شده 3g ") || userMessage.ToLower().Contains("امسال سال خونه") || userMessage.ToLower().Contains("نه اینوری نه اونوری")) {
            int index = Random.Range(0, shoar.Length);
            chatOutput.text += shoar[index];
return;}

        // Five greeting phrasings for the new year are listed, and any one of them selects the eyd
        // pool.
        if (userMessage.ToLower().Contains("عیدت مبارک") || userMessage.ToLower().Contains("عید مبارک") || userMessage.ToLower().Contains("عید نوروز مبارک") || userMessage.ToLower().Contains("عید نوروزت مبارک") || userMessage.ToLower().Contains("سال نو مبارک")) {
            int index = Random.Range(0, eyd.Length);
            chatOutput.text += eyd[index];
return;}

        // Unlike the padded tests, this one searches the unpadded message for a space-delimited
        // word. It matches only when spaces surround the word inside the text. A message that is
        // just "پدر" fails here and is later answered from pedarrr.
        if (userMessage.ToLower().Contains(" پدر ") || userMessage.ToLower().Contains("پدر جان") || userMessage.ToLower().Contains(" بابا ")) {
            int index = Random.Range(0, pedar.Length);
            chatOutput.text += pedar[index];
return;}

        // Any message with this word that no earlier branch took is answered from che. Longer
        // phrases containing it were handled earlier, in the mother branch.
        if (userMessage.ToLower().Contains("چرا")) {
            int index = Random.Range(0, che.Length);
            chatOutput.text += che[index];
return;}

        if (userMessage.ToLower().Contains("عجب") || userMessage.ToLower().Contains("جالبه") || userMessage.ToLower().Contains("پس که اینطور")) {
            int index = Random.Range(0, ajab.Length);
            chatOutput.text += ajab[index];
return;}

        // ToLower lets "VPN" or "Vpn" match "vpn". The two Persian spellings with and without a
        // space are listed separately.
        if (userMessage.ToLower().Contains("فیلتر شکن") || userMessage.ToLower().Contains("فیلترشکن") || userMessage.ToLower().Contains("وی پی ان") || userMessage.ToLower().Contains("vpn")) {
            int index = Random.Range(0, vpn.Length);
            chatOutput.text += vpn[index];
return;}

        // "حجاب اجباری" contains "حجاب", so the first operand already decides every message the
        // second would match.
        if (userMessage.ToLower().Contains("حجاب") || userMessage.ToLower().Contains("حجاب اجباری") || userMessage.ToLower().Contains("چادر") || userMessage.ToLower().Contains("روسری")) {
            int index = Random.Range(0, hijab.Length);
            chatOutput.text += hijab[index];
return;}

        if (userMessage.ToLower().Contains("فمینیسم") || userMessage.ToLower().Contains("فمینیست") || userMessage.ToLower().Contains("حقوق زنان")) {
            int index = Random.Range(0, fem.Length);
            chatOutput.text += fem[index];
return;}

        // " رل " is searched in the unpadded message. It matches only between other words, not
        // when the message starts or ends with that word.
        if (userMessage.ToLower().Contains("دوست دختر") || userMessage.ToLower().Contains("دوست پسر") || userMessage.ToLower().Contains("سینگل") || userMessage.ToLower().Contains(" رل ")) {
            int index = Random.Range(0, dost.Length);
            chatOutput.text += dost[index];
return;}

        if (userMessage.ToLower().Contains("فورتنایت") || userMessage.ToLower().Contains("فورت نایت")) {
            int index = Random.Range(0, fortnite.Length);
            chatOutput.text += fortnite[index];
return;}

        if (userMessage.ToLower().Contains("فری فایر") || userMessage.ToLower().Contains("فیری فایر")) {
            int index = Random.Range(0, freef.Length);
            chatOutput.text += freef[index];
return;}

        // Tested after the purchase branch for consoles, so only messages without a buy phrase
        // reach ps. ToLower makes "PS5" match "ps5".
        if (userMessage.ToLower().Contains("پلی استیشن") || userMessage.ToLower().Contains("پلستیشن") || userMessage.ToLower().Contains("پی اس فایو") || userMessage.ToLower().Contains("پی اس فور") || userMessage.ToLower().Contains("ps5")) {
            int index = Random.Range(0, ps.Length);
            chatOutput.text += ps[index];
return;}

        // ToLower makes "XBOX" or "Xbox" match "xbox". The three Persian spellings are listed
        // separately.
        if (userMessage.ToLower().Contains("ایکس باکس") || userMessage.ToLower().Contains("ایکسباکس") || userMessage.ToLower().Contains("اکس باکس") || userMessage.ToLower().Contains("xbox")) {
            int index = Random.Range(0, xb.Length);
            chatOutput.text += xb[index];
return;}

        if (userMessage.ToLower().Contains("دلار")) {
            int index = Random.Range(0, dol.Length);
            chatOutput.text += dol[index];
return;}

        if (userMessage.ToLower().Contains("اینستاگرام") || userMessage.ToLower().Contains("اینستا")) {
            int index = Random.Range(0, ins.Length);
            chatOutput.text += ins[index];
return;}

        if (userMessage.ToLower().Contains("جوک") || userMessage.ToLower().Contains("لطیفه")) {
            int index = Random.Range(0, jok.Length);
            chatOutput.text += jok[index];
return;}

        // "خوبم" is a separate string from "خوبی" tested earlier, so a reply about one's own state
        // reaches tash rather than khobi.
        if (userMessage.ToLower().Contains("بد نیستم") || userMessage.ToLower().Contains("خوبم")) {
            int index = Random.Range(0, tash.Length);
            chatOutput.text += tash[index];
return;}

        if (userMessage.ToLower().Contains("حالت چطوره") || userMessage.ToLower().Contains("حالت خوبه؟")) {
            int index = Random.Range(0, hal.Length);
            chatOutput.text += hal[index];
return;}

        // "خخخ" matches any run of three or more of that letter, so longer strings of laughter
        // also land here.
        if (userMessage.ToLower().Contains("خیخیخی") || userMessage.ToLower().Contains("خخخ")) {
            int index = Random.Range(0, khan.Length);
            chatOutput.text += khan[index];
return;}

        // Short operands such as "دنا" or the digits "206" can match inside longer words or
        // numbers. Any message containing them is answered from car.
        if (userMessage.ToLower().Contains("پراید") || userMessage.ToLower().Contains("بنز") || userMessage.ToLower().Contains("لامبورگینی") || userMessage.ToLower().Contains("بوگاتی") || userMessage.ToLower().Contains("سمند") || userMessage.ToLower().Contains("پژو") || userMessage.ToLower().Contains("206") || userMessage.ToLower().Contains("شاسی بلند") || userMessage.ToLower().Contains("مگان") || userMessage.ToLower().Contains("پرشیا") || userMessage.ToLower().Contains("پژو پارس") || userMessage.ToLower().Contains("فقط موتور") || userMessage.ToLower().Contains("دنا")) {
            int index = Random.Range(0, car.Length);
            chatOutput.text += car[index];
return;}

        if (userMessage.ToLower().Contains("امیر") || userMessage.ToLower().Contains("مهسا")) {
            int index = Random.Range(0, amir.Length);
            chatOutput.text += amir[index];
return;}

        // Twenty-two short substrings are tested. Two-letter and three-letter entries can match
        // inside unrelated longer words, which sends such messages to the name pool.
        if (userMessage.ToLower().Contains("محسن") || userMessage.ToLower().Contains("نیما") || userMessage.ToLower().Contains("حسین") || userMessage.ToLower().Contains("پوکر") || userMessage.ToLower().Contains("ممد") || userMessage.ToLower().Contains("محمد") || userMessage.ToLower().Contains("مهدی") || userMessage.ToLower().Contains("رضا") || userMessage.ToLower().Contains("سعید") || userMessage.ToLower().Contains("علی") || userMessage.ToLower().Contains("مسعود") || userMessage.ToLower().Contains("احمد") || userMessage.ToLower().Contains("زهرا") || userMessage.ToLower().Contains("فاطمه") || userMessage.ToLower().Contains("نفس") || userMessage.ToLower().Contains("رویا") || userMessage.ToLower().Contains("آرمیتا") || userMessage.ToLower().Contains("سجاد") || userMessage.ToLower().Contains("احسان") || userMessage.ToLower().Contains("معصومه") || userMessage.ToLower().Contains("یونس") || userMessage.ToLower().Contains("یوسف")) {
            int index = Random.Range(0, name.Length);
            chatOutput.text += name[index];
return;}

        // Two spellings are listed, one missing a letter, so both reach khosh.
        if (userMessage.ToLower().Contains("خوشبختم") || userMessage.ToLower().Contains("خشبختم")) {
            int index = Random.Range(0, khosh.Length);
            chatOutput.text += khosh[index];
return;}

        // ToLower lets "BTS" match "bts", alongside the Persian spelling.
        if (userMessage.ToLower().Contains("bts") || userMessage.ToLower().Contains("بی تی اس")) {
            int index = Random.Range(0, bts.Length);
            chatOutput.text += bts[index];
return;}

        // The Latin operand is matched after ToLower, so "SkillGame" also matches.
        if (userMessage.ToLower().Contains("اسکیل گیم") || userMessage.ToLower().Contains("skillgame")) {
            int index = Random.Range(0, skill.Length);
            chatOutput.text += skill[index];
return;}

        if (userMessage.ToLower().Contains("تتلو")) {
            int index = Random.Range(0, tatalo.Length);
            chatOutput.text += tatalo[index];
return;}

        if (userMessage.ToLower().Contains("خلسه") || userMessage.ToLower().Contains("خلصه")) {
            int index = Random.Range(0, khalse.Length);
            chatOutput.text += khalse[index];
return;}

        if (userMessage.ToLower().Contains("پوتک") || userMessage.ToLower().Contains("پارسا لیپ") || userMessage.ToLower().Contains("پارسالیپ")) {
            int index = Random.Range(0, po.Length);
            chatOutput.text += po[index];
return;}

        // Padding the message with spaces lets " بای " match when that word is the whole message
        // or stands at either end, without matching longer words that contain those letters.
        if ((" " + userMessage.ToLower() + " ").Contains(" بای ") || userMessage.ToLower().Contains("خدافز") || userMessage.ToLower().Contains("خداحافظ") || userMessage.ToLower().Contains("خدافظ")) {
            int index = Random.Range(0, by.Length);
            chatOutput.text += by[index];
return;}

        if (userMessage.ToLower().Contains("چند سالته") || userMessage.ToLower().Contains("چند سالت هست")) {
            int index = Random.Range(0, sen.Length);
            chatOutput.text += sen[index];
return;}

        // Comes before the favourite-food branch. "غذا میخوام" and the food phrases there do not
        // overlap, so each pool keeps its own questions.
        if (userMessage.ToLower().Contains("گشنمه") || userMessage.ToLower().Contains("غذا میخوام") || userMessage.ToLower().Contains("همبرگر")) {
            int index = Random.Range(0, gosh.Length);
            chatOutput.text += gosh[index];
return;}

        if (userMessage.ToLower().Contains("مایکت")) {
            int index = Random.Range(0, may.Length);
            chatOutput.text += may[index];
return;}

        // Both the madda and plain-alef spellings of the first word are listed, along with two
        // synonyms.
        if (userMessage.ToLower().Contains("آهنگ") || userMessage.ToLower().Contains("موزیک") || userMessage.ToLower().Contains("اهنگ") || userMessage.ToLower().Contains("موسیقی")) {
            int index = Random.Range(0, ahang.Length);
            chatOutput.text += ahang[index];
return;}

        // A single short word, so any remaining message containing it is answered from koja. The
        // longer question about where one lives was already taken earlier.
        if (userMessage.ToLower().Contains("کجا")) {
            int index = Random.Range(0, koja.Length);
            chatOutput.text += koja[index];
return;}

        // The last operand is a short substring, so longer words containing it are also answered
        // from hajm.
        if (userMessage.ToLower().Contains("حجم اینترنت") || userMessage.ToLower().Contains("مگابایت") || userMessage.ToLower().Contains("گیگ")) {
            int index = Random.Range(0, hajm.Length);
            chatOutput.text += hajm[index];
return;}

        if (userMessage.ToLower().Contains("حله") || userMessage.ToLower().Contains("چشم")) {
            int index = Random.Range(0, hale.Length);
            chatOutput.text += hale[index];
return;}

        // Three phrasings for asking for coins are listed. Because they are Persian, ToLower has
        // no effect on them.
        if (userMessage.ToLower().Contains("سکه رایگان") || userMessage.ToLower().Contains("سکه بده") || userMessage.ToLower().Contains("سکه مفتی")) {
            int index = Random.Range(0, seke.Length);
            chatOutput.text += seke[index];
return;}

        if (userMessage.ToLower().Contains("اسمت چیه") || userMessage.ToLower().Contains("نامت چیه")) {
            int index = Random.Range(0, esm.Length);
            chatOutput.text += esm[index];
return;}

        if (userMessage.ToLower().Contains("ماشین داری") || userMessage.ToLower().Contains("ماشینت چیه")) {
            int index = Random.Range(0, youc.Length);
            chatOutput.text += youc[index];
return;}

        // Placed before the single-word "گوشی" branch and the "چیه" branch, both of which this
        // phrase would also match. Putting it first gives it the goshi pool.
        if (userMessage.ToLower().Contains("گوشیت چیه") || userMessage.ToLower().Contains("موبایلت چیه")) {
            int index = Random.Range(0, goshi.Length);
            chatOutput.text += goshi[index];
return;}

        if (userMessage.ToLower().Contains("باب اسفنجی") || userMessage.ToLower().Contains("لاکپشت های نینجا") || userMessage.ToLower().Contains("پلنگ صورتی") || userMessage.ToLower().Contains("برکینگ بد") || userMessage.ToLower().Contains("بریکینگ بد") || userMessage.ToLower().Contains("مهران مدیری") || userMessage.ToLower().Contains("جواد رضویان") || userMessage.ToLower().Contains("پت و مت")) {
            int index = Random.Range(0, tv.Length);
            chatOutput.text += tv[index];
return;}

        // "من برم" contains none of the earlier bia keywords, so it reaches here and gets beram.
        if (userMessage.ToLower().Contains("من برم") || userMessage.ToLower().Contains("من میرم") || userMessage.ToLower().Contains("من دیگه برم")) {
            int index = Random.Range(0, beram.Length);
            chatOutput.text += beram[index];
return;}

        if (userMessage.ToLower().Contains("کاری نداری")) {
            int index = Random.Range(0, kar.Length);
            chatOutput.text += kar[index];
return;}

        // These phrases also contain "چیه", which has its own branch further down. Testing them
        // here first gives them the job pool.
        if (userMessage.ToLower().Contains("کارت چیه") || userMessage.ToLower().Contains("شغلت چیه") || userMessage.ToLower().Contains("شغل داری")) {
            int index = Random.Range(0, job.Length);
            chatOutput.text += job[index];
return;}

        // These ask about having internet, unlike the earlier branch that asks for internet, so
        // the two routes do not overlap.
        if (userMessage.ToLower().Contains("اینترنت داری") || userMessage.ToLower().Contains("نت داری") || userMessage.ToLower().Contains("نتت چیه") || userMessage.ToLower().Contains("اینترنتت چیه")) {
            int index = Random.Range(0, net.Length);
            chatOutput.text += net[index];
return;}

        if (userMessage.ToLower().Contains("کد نویسی") || userMessage.ToLower().Contains("برنامه نویسی") || userMessage.ToLower().Contains("سی شارپ")) {
            int index = Random.Range(0, cod.Length);
            chatOutput.text += cod[index];
return;}

        // Three phrasings of the same question are listed, and any one of them selects the word
        // pool.
        if (userMessage.ToLower().Contains("چه کلماتی بلدی") || userMessage.ToLower().Contains("چه حرفایی بلدی") || userMessage.ToLower().Contains("چه حرف هایی بلدی")) {
            int index = Random.Range(0, word.Length);
            chatOutput.text += word[index];
return;}

        if (userMessage.ToLower().Contains("امتحان") || userMessage.ToLower().Contains("کنکور")) {
            int index = Random.Range(0, emtehan.Length);
            chatOutput.text += emtehan[index];
return;}

        // Single subject words, so any message that mentions one of them is answered from riz.
        if (userMessage.ToLower().Contains("ریاضی") || userMessage.ToLower().Contains("علوم") || userMessage.ToLower().Contains("شیمی") || userMessage.ToLower().Contains("فیزیک")) {
            int index = Random.Range(0, riz.Length);
            chatOutput.text += riz[index];
return;}

        // Four phrasings are listed, with and without the possessive ending, because each ending
        // is a different string.
        if (userMessage.ToLower().Contains("غذای مورد علاقت") || userMessage.ToLower().Contains("غذا چی دوست داری") || userMessage.ToLower().Contains("غذا مورد علاقه") || userMessage.ToLower().Contains("غذای مورد علاقه")) {
            int index = Random.Range(0, ghaz.Length);
            chatOutput.text += ghaz[index];
return;}

        if (userMessage.ToLower().Contains("نماز میخونی") || userMessage.ToLower().Contains("نماز می خونی")) {
            int index = Random.Range(0, namaz.Length);
            chatOutput.text += namaz[index];
return;}

        // Single-word keywords, so any remaining mention of either one is answered from madrese.
        if (userMessage.ToLower().Contains("مدرسه") || userMessage.ToLower().Contains("دانشگاه")) {
            int index = Random.Range(0, madrese.Length);
            chatOutput.text += madrese[index];
return;}

        // Checked before the plain "سربازی" branch further down. The longer question gets sarbazi,
        // and other mentions get sarb.
        if (userMessage.ToLower().Contains("سربازی رفتی")) {
            int index = Random.Range(0, sarbazi.Length);
            chatOutput.text += sarbazi[index];
return;}

        // Ahead of the broad "چی" branch near the end, which this phrase also contains.
        if (userMessage.ToLower().Contains("چی شده")) {
            int index = Random.Range(0, chis.Length);
            chatOutput.text += chis[index];
return;}

        if (userMessage.ToLower().Contains("فقیرم") || userMessage.ToLower().Contains("کمک کن") || userMessage.ToLower().Contains("کمکم کن")) {
            int index = Random.Range(0, faghr.Length);
            chatOutput.text += faghr[index];
return;}

        // This only sees messages without the longer forms handled by the earlier cigarette
        // branch.
        if (userMessage.ToLower().Contains("سیگار")) {
            int index = Random.Range(0, sigar.Length);
            chatOutput.text += sigar[index];
return;}

        if (userMessage.ToLower().Contains("تلگرام")) {
            int index = Random.Range(0, tell.Length);
            chatOutput.text += tell[index];
return;}

        if (userMessage.ToLower().Contains("هوا گرمه") || userMessage.ToLower().Contains("هوا گرم")) {
            int index = Random.Range(0, garm.Length);
            chatOutput.text += garm[index];
return;}

        // Any mention of this word not taken by the more specific phone question earlier is
        // answered from goosh.
        if (userMessage.ToLower().Contains("گوشی")) {
            int index = Random.Range(0, goosh.Length);
            chatOutput.text += goosh[index];
return;}

        if (userMessage.ToLower().Contains("زن میخوام") || userMessage.ToLower().Contains("زن میخام") || userMessage.ToLower().Contains("زن بگیر")) {
            int index = Random.Range(0, zanm.Length);
            chatOutput.text += zanm[index];
return;}

        // Only messages without "سربازی رفتی" reach this point, since that phrase was taken
        // earlier.
        if (userMessage.ToLower().Contains("سربازی")) {
            int index = Random.Range(0, sarb.Length);
            chatOutput.text += sarb[index];
return;}

        if (userMessage.ToLower().Contains("زلزله") || userMessage.ToLower().Contains("زمین لرزه")) {
            int index = Random.Range(0, zelz.Length);
            chatOutput.text += zelz[index];
return;}

        // Two phrasings are listed, and either one selects the salem pool.
        if (userMessage.ToLower().Contains("سالمی") || userMessage.ToLower().Contains("زنده ای")) {
            int index = Random.Range(0, salem.Length);
            chatOutput.text += salem[index];
return;}



        // Code-word branches match a lowercase Latin literal anywhere in the message, so uppercase
        // input also matches after ToLower. They only play an Animator state and write no text, so
        // the output stays empty after the earlier clear.
        if (userMessage.ToLower().Contains("coinhackenabled")) {
            theNPC.GetComponent<Animator>().Play("p2");

            return;
        }        
        // This branch and the next one target the same object with different states. Whichever
        // code arrives last decides the state it ends up in.
        if (userMessage.ToLower().Contains("xxxchatenable")) {
            theNPC1.GetComponent<Animator>().Play("x2");

            return;
        }
        if (userMessage.ToLower().Contains("xxxchatfalse")) {
            theNPC1.GetComponent<Animator>().Play("x3");

            return;
        }
        // The text reply is appended before the animation starts, and both happen before the
        // return. The player therefore sees a message while theNPC2 plays "ped2".
        if (userMessage.ToLower().Contains("بیا خونه") ||userMessage.ToLower().Contains("میای خونه") ||userMessage.ToLower().Contains("بیا بیرون") ||userMessage.ToLower().Contains("بیا ببینمت") ||userMessage.ToLower().Contains("بیا اینجا") ||userMessage.ToLower().Contains("بیا پیشم") ||userMessage.ToLower().Contains("بیا خونمون") ||userMessage.ToLower().Contains("بیا خانه")) {
            int index = Random.Range(0, pedda.Length);
            chatOutput.text += pedda[index];

            theNPC2.GetComponent<Animator>().Play("ped2");

            return;

        }
        // Only "نه" is checked with padding, so that short word matches alone or at either end of
        // the message but not inside other words. The other operands are plain substrings and can
        // match inside longer words.
        if (userMessage.ToLower().Contains("آره") || (" " + userMessage.ToLower() + " ").Contains(" نه ") || userMessage.ToLower().Contains("اره") || userMessage.ToLower().Contains("بله") || userMessage.ToLower().Contains("خیر")) {
            int index = Random.Range(0, arena.Length);
            chatOutput.text += arena[index];
return;}


        // This reuses the sex pool. A message with this word alone gets the same kind of reply as
        // the earlier long keyword list.
        if (userMessage.ToLower().Contains("گوه")) {
            int index = Random.Range(0, sex.Length);
            chatOutput.text += sex[index];
return;}

        // Three phrasings about naming a child are listed. The longer earlier name branches do not
        // include these phrases.
        if (userMessage.ToLower().Contains("اسم بچم") || userMessage.ToLower().Contains("اسم پسرم") || userMessage.ToLower().Contains("اسم دخترم")) {
            int index = Random.Range(0, kidname.Length);
            chatOutput.text += kidname[index];
return;}

        // Broad catch for this word. Questions ending in it that earlier branches handle, such as
        // asking someone's name, never reach this point. The reply comes from the chework pool,
        // the same pool as the earlier branch.
        if (userMessage.ToLower().Contains("چیه")) {
            int index = Random.Range(0, chework.Length);
            chatOutput.text += chework[index];
return;}

        // Tested before the plain "کاکا" branch so that the place-name forms get kakaabad. Three
        // spacing and madda variants are listed.
        if (userMessage.ToLower().Contains("کاکا آباد") || userMessage.ToLower().Contains("کاکاآباد") || userMessage.ToLower().Contains("کاکا اباد")) {
            int index = Random.Range(0, kakaabad.Length);
            chatOutput.text += kakaabad[index];
return;}

        if (userMessage.ToLower().Contains("کاکا") || userMessage.ToLower().Contains("کاکاسنگی") || userMessage.ToLower().Contains("کاکا سنگی") || userMessage.ToLower().Contains("گیگاچد")) {
            int index = Random.Range(0, kaka.Length);
            chatOutput.text += kaka[index];
return;}

        // Three words for apologising are listed, and any one of them selects the sorryy pool.
        if (userMessage.ToLower().Contains("ببخشید") || userMessage.ToLower().Contains("معذرت") || userMessage.ToLower().Contains("شرمنده")) {
            int index = Random.Range(0, sorryy.Length);
            chatOutput.text += sorryy[index];
return;}

        // Catches this word anywhere, including when it is the whole message or at either end,
        // which the space-delimited test earlier did not match.
        if (userMessage.ToLower().Contains("پدر") || userMessage.ToLower().Contains("بابا")) {
            int index = Random.Range(0, pedarrr.Length);
            chatOutput.text += pedarrr[index];
return;}

        // The padded " گی " matches that word alone or at either end of the message. The other two
        // operands are plain substrings.
        if ((" " + userMessage.ToLower() + " ").Contains(" گی ") || userMessage.ToLower().Contains("لز") || userMessage.ToLower().Contains("همجنسگرا")) {
            int index = Random.Range(0, gay.Length);
            chatOutput.text += gay[index];
return;}

        // " جق " is searched without padding, so it matches only between other words in the
        // message.
        if (userMessage.ToLower().Contains("خود ارضایی") || userMessage.ToLower().Contains("خودارضایی") || userMessage.ToLower().Contains(" جق ")) {
            int index = Random.Range(0, jag.Length);
            chatOutput.text += jag[index];
return;}

        // A two-letter substring, so almost any remaining message containing those letters lands
        // here. Every earlier phrase that contains it was given its own branch before this point.
        if (userMessage.ToLower().Contains("چی")) {
            int index = Random.Range(0, chi.Length);
            chatOutput.text += chi[index];
return;}

        // Only messages without the earlier broad keywords, such as the one just above, reach this
        // branch.
        if (userMessage.ToLower().Contains("خیانت")) {
            int index = Random.Range(0, khianat.Length);
            chatOutput.text += khianat[index];
return;}
        
        // All remaining code words come after every text branch. A message that contains a code
        // word and also any earlier keyword runs only the text branch, and the animation is not
        // played.
        if (userMessage.ToLower().Contains("50cgetf13dne")) {
            code.GetComponent<Animator>().Play("50coin");
            return;
        }        
        if (userMessage.ToLower().Contains("5000cgetf2cg3dne")) {
            code.GetComponent<Animator>().Play("5000coin");
            return;
        }        

        if (userMessage.ToLower().Contains("50ggetf22bc2cg3dne")) {
            code.GetComponent<Animator>().Play("50gem");
            return;
        }
        if (userMessage.ToLower().Contains("10ggetf12b3dne")) {
            code.GetComponent<Animator>().Play("10gem");
            return;
        }
        if (userMessage.ToLower().Contains("100ggetf32bcg3dne")) {
            code.GetComponent<Animator>().Play("100gem");
            return;
        }
        if (userMessage.ToLower().Contains("200ggetf42bcg3dne")) {
            code.GetComponent<Animator>().Play("200gem");
            return;
        }
        // This literal is tested separately from the earlier "coinhackenabled" check. It does not
        // contain that exact string, so it reaches this branch and plays "hacke" on code rather
        // than "p2" on theNPC.
        if (userMessage.ToLower().Contains("coinhackenableforebbc2cgf3dne")) {
            code.GetComponent<Animator>().Play("hacke");
            return;
        }
        // The only branch that drives code2. All other code words here play states on code.
        if (userMessage.ToLower().Contains("hatofferenable3dne")) {
            code2.GetComponent<Animator>().Play("hatoffer");
            return;
        }
        
        if (userMessage.ToLower().Contains("battlepenablefcg3dne")) {
            code.GetComponent<Animator>().Play("battlep");
            return;
        }
        if (userMessage.ToLower().Contains("vipcodenablef3dne")) {
            code.GetComponent<Animator>().Play("vipcod");
            return;
        }
        if (userMessage.ToLower().Contains("benzha")) {
            code.GetComponent<Animator>().Play("benz");
            return;
        }
        
        // The three offer codes are plain substrings with different suffixes. Each selects its own
        // Animator state on code.
        if (userMessage.ToLower().Contains("offernow1")) {
            code.GetComponent<Animator>().Play("offer1");
            return;
        }
        if (userMessage.ToLower().Contains("offernow2b")) {
            code.GetComponent<Animator>().Play("offer2");
            return;
        }
        if (userMessage.ToLower().Contains("offernow3cc")) {
            code.GetComponent<Animator>().Play("offer3");
            return;
        }
        
        // Digit strings are matched as substrings, so a longer run of digits that contains one of
        // them also plays the state.
        if (userMessage.ToLower().Contains("140401")) {
            code.GetComponent<Animator>().Play("140401");
            return;
        }
        if (userMessage.ToLower().Contains("2025404")) {
            code.GetComponent<Animator>().Play("2025404");
            return;
        }

        // If the user doesn't say "hello," "thank you," or the specific codes, play an error message
        int errorIndex = Random.Range(0, errorMessages.Length);
        // Reached only when every branch above failed, including for an empty message.
        // errorMessages needs at least one entry for the index to be valid.
        chatOutput.text += errorMessages[errorIndex];
    }
}
