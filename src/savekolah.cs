/*
 * Turns a group of Inspector bools into one saved number, and uses that number to choose which one
 * of 22 objects is active. Each frame, Update first checks level1 to level22 in order. For each
 * true flag it writes the key "kolahhhb" with that flag's number minus one, so the last true flag
 * decides the value. It then reads the key back once per check and runs the one block whose number
 * matches, which activates that object and deactivates the other 21. Every instance of this
 * component shares the key, and a value kept from an earlier session stays in effect until a flag
 * overwrites it.
 */
using UnityEngine;

/// <summary>
/// Unity calls Update on this MonoBehaviour once per frame while it is enabled. Update is its only
/// method, so all writing and reading of the key happens there, write phase first and read phase
/// second.
/// </summary>
public class savekolah : MonoBehaviour
{
    /// <summary>
    /// Flag levelN stands for saved value N minus one: level1 writes 0, level2 writes 1, and so on
    /// up to level22 writing 21. Update reads the flags but never sets them back to false, so a
    /// flag that stays true rewrites the key every frame and holds it at that value.
    /// </summary>
    public bool level1;
    public bool level2;
    public bool level3;
    public bool level4;
    public bool level5;
    public bool level6;
    public bool level7;
    public bool level8;
    public bool level9;
    public bool level10;
    public bool level11;
    public bool level12;
    public bool level13;
    public bool level14;
    public bool level15;
    public bool level16;
    public bool level17;
    public bool level18;
    public bool level19;
    public bool level20;
    public bool level21;
    public bool level22;


    /// <summary>
    /// theNPC pairs with saved value 0, and theNPCk with value k, for k from 1 to 21. Whichever
    /// block runs calls SetActive on all 22 references, so every one must be assigned for that
    /// block to finish.
    /// </summary>
    public GameObject theNPC;
    /// <summary>
    /// theNPC1 pairs with value 1, which level2 writes; each object field's suffix is one below the
    /// number of the flag that selects it.
    /// </summary>
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    public GameObject theNPC7;
    public GameObject theNPC8;
    public GameObject theNPC9;
    public GameObject theNPC10;
    public GameObject theNPC11;
    public GameObject theNPC12;
    public GameObject theNPC13;
    public GameObject theNPC14;
    public GameObject theNPC15;
    public GameObject theNPC16;
    public GameObject theNPC17;
    public GameObject theNPC18;
    public GameObject theNPC19;
    public GameObject theNPC20;
    /// <summary>
    /// theNPC21 is activated only for value 21, and only level22 writes that value.
    /// </summary>
    public GameObject theNPC21;


    // Update is called once per frame
    void Update()
    {
        // The write phase runs before any read, so a flag set this frame already decides the
        // object shown in this same frame. Nothing returns early, so each true flag overwrites the
        // one before it. With level3 and level7 both true, the key is set to 2 and then to 6, and
        // the read phase sees 6. With no flag true the key is left alone and keeps whatever it
        // already held.
        if (this.level1)
        {
            // 0 is also what GetInt returns for a missing key, so level1 gives the same display as
            // a key that has never been written.
            PlayerPrefs.SetInt("kolahhhb", 0);
        }

        // level2 stores 1, which the read phase maps to theNPC1.
        if (this.level2)
        {
            PlayerPrefs.SetInt("kolahhhb", 1);
        }

        // level3 stores 2. If level2 is also true, its 1 is written first and then replaced by
        // this 2 in the same frame.
        if (this.level3)
        {
            PlayerPrefs.SetInt("kolahhhb", 2);
        }

        // From level2 on, the stored number is always one below the flag's number: level4 stores 3
        // and so shows theNPC3.
        if (this.level4)
        {
            PlayerPrefs.SetInt("kolahhhb", 3);
        }

        // level5 stores 4, which is shown by theNPC4.
        if (this.level5)
        {
            PlayerPrefs.SetInt("kolahhhb", 4);
        }

        // level6 stores 5. SetInt is called again even when the key already holds 5, so a flag
        // left true costs one write per frame.
        if (this.level6)
        {
            PlayerPrefs.SetInt("kolahhhb", 5);
        }
        // level7 stores 6. If level22 or any flag between them is also true, that later write
        // replaces this one before the key is read.
        if (this.level7)
        {
            PlayerPrefs.SetInt("kolahhhb", 6);
        }
        if (this.level8)
        {
            PlayerPrefs.SetInt("kolahhhb", 7);
        }
        // level9 stores 8 and selects theNPC8.
        if (this.level9)
        {
            PlayerPrefs.SetInt("kolahhhb", 8);
        }
        // level10 stores 9, the last single-digit value, and theNPC9 shows it.
        if (this.level10)
        {
            PlayerPrefs.SetInt("kolahhhb", 9);
        }
        if (this.level11)
        {
            // level11 stores 10, the first two-digit value, which selects theNPC10.
            PlayerPrefs.SetInt("kolahhhb", 10);
        }
        if (this.level12)
        {
            PlayerPrefs.SetInt("kolahhhb", 11);
        }
        // level13 stores 12, selecting theNPC12.
        if (this.level13)
        {
            PlayerPrefs.SetInt("kolahhhb", 12);
        }
        // level14 stores 13, selecting theNPC13.
        if (this.level14)
        {
            PlayerPrefs.SetInt("kolahhhb", 13);
        }
        if (this.level15)
        {
            // level15 stores 14, so theNPC14 is the object shown when this is the last true flag.
            PlayerPrefs.SetInt("kolahhhb", 14);
        }
        if (this.level16)
        {
            // level16 stores 15, which the read phase maps to theNPC15.
            PlayerPrefs.SetInt("kolahhhb", 15);
        }
        if (this.level17)
        {
            // level17 stores 16, selecting theNPC16.
            PlayerPrefs.SetInt("kolahhhb", 16);
        }
        if (this.level18)
        {
            // level18 stores 17 and so selects theNPC17.
            PlayerPrefs.SetInt("kolahhhb", 17);
        }
        if (this.level19)
        {
            // level19 stores 18, selecting theNPC18.
            PlayerPrefs.SetInt("kolahhhb", 18);
        }
        if (this.level20)
        {
            // level20 stores 19, selecting theNPC19.
            PlayerPrefs.SetInt("kolahhhb", 19);
        }
        if (this.level21)
        {
            // level21 stores 20; only a true level22 can replace it within the same frame.
            PlayerPrefs.SetInt("kolahhhb", 20);
        }
        // level22 stores 21, the largest value written here. Since this check comes last, a true
        // level22 fixes the key at 21 for the frame, whatever the other flags hold.
        if (this.level22)
        {
            PlayerPrefs.SetInt("kolahhhb", 21);
        }

        // GetInt returns its second argument only when the key has never been saved. In this check
        // and every one below, that fallback is 0. So before any flag has written the key, only the
        // block for 0 runs and theNPC is the one left shown. Once the key exists the fallback is
        // ignored, and each check is a plain equality test on the saved value.
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 0)
        {
            // Read phase. No check writes the key, so all 22 checks see the same number and at
            // most one block runs. Value 0 turns theNPC on and theNPC1 to theNPC21 off.
            this.theNPC.SetActive(true);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        // As with every check here, a missing key reads as 0, so only a saved 1 matches.
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 1)
        {
            // Value 1 comes from level2. Each block gives each of the 22 objects exactly one
            // SetActive call, so the final states do not depend on the order of calls inside the
            // block: only theNPC1 ends up active.
            this.theNPC1.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 2)
        {
            // Value 2 comes from level3. These calls repeat every frame, so while the key stays 2,
            // any of these objects switched on or off elsewhere is put back to this state on the
            // next frame.
            this.theNPC2.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 3)
        {
            // Value 3 comes from level4 and shows theNPC3 with the other 21 off.
            this.theNPC3.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 4)
        {
            // Value 4 comes from level5, and theNPC4 is the one left active. Calling SetActive
            // with the state an object already has changes nothing, so repeating these calls every
            // frame only re-sends the same states.
            this.theNPC4.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 5)
        {
            // Value 5 comes from level6. After this block, theNPC5 is the only one of the 22 whose
            // own active flag is true.
            this.theNPC5.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 6)
        {
            // Value 6 comes from level7. Each check calls GetInt again instead of reusing one
            // read, so the key is read 22 times a frame. Every read returns the same number, since
            // nothing between them writes the key.
            this.theNPC6.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false); 
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 7)
        {
            // Value 7 comes from level8 and shows theNPC7.
            this.theNPC7.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 8)
        {
            // Value 8 comes from level9 and shows theNPC8.
            this.theNPC8.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 9)
        {
            // Value 9 comes from level10. If the key held 9 from an earlier session and no flag is
            // true, this block still runs each frame and keeps theNPC9 shown.
            this.theNPC9.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 10)
        {
            // Value 10 comes from level11 and shows theNPC10, hiding theNPC and theNPC1 to theNPC9
            // as well as theNPC11 to theNPC21.
            this.theNPC10.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 11)
        {
            // Value 11 comes from level12 and shows theNPC11.
            this.theNPC11.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 12)
        {
            // Value 12 comes from level13. An object hidden here is only shown again after the key
            // changes to its own value.
            this.theNPC12.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 13)
        {
            // Value 13 comes from level14 and shows theNPC13, while theNPC to theNPC12 before it
            // and theNPC14 to theNPC21 after it are turned off.
            this.theNPC13.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 14)
        {
            // Value 14 comes from level15. With level15 and level16 both true, the key ends at 15,
            // so this block is skipped and the next one runs.
            this.theNPC14.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        // Value 15 is saved by level16.
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 15)
        {
            // theNPC15 is the object matching value 15; as in every block, its suffix equals the
            // saved value, not the flag number.
            this.theNPC15.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 16)
        {
            // Value 16 comes from level17 and shows theNPC16.
            this.theNPC16.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 17)
        {
            // Value 17 comes from level18 and shows theNPC17; the other 21 calls each pass false.
            this.theNPC17.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 18)
        {
            // Value 18 comes from level19; theNPC18 is turned on and all other references off.
            this.theNPC18.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 19)
        {
            // Value 19 comes from level20 and shows theNPC19.
            this.theNPC19.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC20.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 20)
        {
            // Value 20 comes from level21. A true level21 ends up here unless level22 is true as
            // well.
            this.theNPC20.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC21.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kolahhhb", 0) == 21)
        {
            // Value 21, from level22, is the largest any flag writes, so this is the last block
            // that can match. A stored value below 0 or above 21, which none of the flags writes,
            // matches no block and leaves all 22 objects as they were.
            this.theNPC21.SetActive(true);
            this.theNPC.SetActive(false);
            this.theNPC1.SetActive(false);
            this.theNPC2.SetActive(false);
            this.theNPC3.SetActive(false);
            this.theNPC4.SetActive(false);
            this.theNPC5.SetActive(false);
            this.theNPC6.SetActive(false);
            this.theNPC7.SetActive(false);
            this.theNPC8.SetActive(false);
            this.theNPC9.SetActive(false);
            this.theNPC10.SetActive(false);
            this.theNPC11.SetActive(false);
            this.theNPC12.SetActive(false);
            this.theNPC13.SetActive(false);
            this.theNPC14.SetActive(false);
            this.theNPC15.SetActive(false);
            this.theNPC16.SetActive(false);
            this.theNPC17.SetActive(false);
            this.theNPC18.SetActive(false);
            this.theNPC19.SetActive(false);
            this.theNPC20.SetActive(false);

        }
    }
}
