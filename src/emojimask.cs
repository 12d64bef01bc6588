/*
 * Turns a set of inspector flags into one saved index, then shows the matching object out of
 * nineteen. On each frame, Update first walks the nineteen flags in order. Every flag that is true
 * writes its own index into the "emojikoll" PlayerPrefs key, so the last true flag in the walk
 * decides the value. It then reads that key back. In the block whose number matches, it activates
 * one of theNPC to theNPC18 and deactivates the other eighteen. The saved key is the only state
 * shared between frames, and it can also carry a choice left from before.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no private state; every decision comes from the nineteen public flags and the saved key.
/// </summary>
public class emojimask : MonoBehaviour
{
    /// <summary>
    /// level1 to level19 select indices 0 to 18, with levelN writing N-1. Nothing here clears a
    /// flag, so a flag left true rewrites its index on every frame.
    /// </summary>
    public bool level1 = false;
    public bool level2 = false;
    public bool level3 = false;
    public bool level4 = false;
    public bool level5 = false;
    public bool level6 = false;
    public bool level7 = false;
    public bool level8 = false;
    public bool level9 = false;
    public bool level10 = false;
    public bool level11 = false;
    public bool level12 = false;
    public bool level13 = false;
    public bool level14 = false;
    public bool level15 = false;
    public bool level16 = false;
    public bool level17 = false;
    public bool level18 = false;
    /// <summary>
    /// level19 is checked last, so when it is true it wins over every other flag and writes 18.
    /// </summary>
    public bool level19 = false;

    /// <summary>
    /// theNPC stands for index 0 and theNPCk for index k, from 1 to 18. All nineteen must be
    /// assigned, because whichever block matches calls SetActive on each of them.
    /// </summary>
    public GameObject theNPC;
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
    /// <summary>
    /// theNPC18 answers to index 18, the largest value that any block below accepts.
    /// </summary>
    public GameObject theNPC18;



    /// <summary>
    /// Writes come before reads in the same frame, so a flag that other code turns on shows its
    /// object that very frame. Unity calls Update only while this component is enabled on an active
    /// object. While it is not, the last selection stays on screen and no flag is read.
    /// </summary>
    void Update()
    {
        // level1 writes 0, which is also what the reads below return when the key is missing, so
        // level1 and an empty save both end on theNPC.
        if (level1 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 0);
        }
        // Each check is its own if, not an else-if, so every true flag writes in turn. With level2
        // and level5 both true, 1 is written and then overwritten by 4.
        if (level2 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 1);
        }
        if (level3 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 2);
        }
        if (level4 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 3);
        }
        if (level5 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 4);
        }
        if (level6 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 5);
        }
        if (level7 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 6);
        }
        if (level8 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 7);
        }
        if (level9 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 8);
        }
        if (level10 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 9);
        }
        if (level11 == true)
        {
            // From level11 on, the value is still the flag's number less one: level11 writes 10
            // and level15 writes 14.
            PlayerPrefs.SetInt("emojikoll", 10);
        }
        if (level12 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 11);
        }
        if (level13 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 12);
        }
        if (level14 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 13);
        }
        if (level15 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 14);
        }
        if (level16 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 15);
        }
        if (level17 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 16);
        }
        if (level18 == true)
        {
            PlayerPrefs.SetInt("emojikoll", 17);
        }
        // As the last check, level19 overrides every other true flag: with level3, level8 and
        // level19 all true, the key holds 18.
        if (level19 == true)
        {
            // No PlayerPrefs.Save call follows; the value written here is what the GetInt reads
            // below return in this same frame.
            PlayerPrefs.SetInt("emojikoll", 18);
        }
        // Each block below compares the saved index, read as 0 when the key is missing, so with no
        // saved value theNPC is the one left active.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 0)
        {
            // With 0 saved, theNPC is turned on here, and the eighteen calls after it turn every
            // other field's object off.
            theNPC.SetActive(true);

            // Each block hides every field except its own index, and only the order differs, as
            // with theNPC9 before theNPC8. That order does not change which object is left on.
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            // Because this runs every frame while 0 is saved, any other code that turns on theNPC1
            // to theNPC18 is undone on the next frame.
            theNPC18.SetActive(false);

        }
        // These blocks are separate ifs rather than else-ifs, but only the one for the saved index
        // matches.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 1)
        {
            // Index 1 comes from level2 and leaves theNPC1 as the only active one of the nineteen.
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 2, written by level3, selects theNPC2. The key is read again for each block, but
        // nothing writes it between the blocks, so all nineteen comparisons see the same value.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 2)
        {
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 3, from level4, selects theNPC3; every other field, theNPC through theNPC2 and
        // theNPC4 through theNPC18, is hidden.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 3)
        {
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 4, from level5, shows theNPC4. A 4 already stored in the key also lands here when
        // no flag is true this frame.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 4)
        {
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 5, from level6, activates theNPC5. Calling SetActive with the state an object
        // already has changes nothing, so repeating this block each frame keeps the selection
        // steady.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 5)
        {
            theNPC5.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 6, from level7, activates theNPC6. If level6 and level7 are both true, level7
        // writes last and this is the block that runs.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 6)
        {
            theNPC6.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 7, written by level8, activates theNPC7. level8 true together with any lower flag
        // still ends here, since level8 writes after them.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 7)
        {
            theNPC7.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

            theNPC9.SetActive(false);
            theNPC8.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 8, from level9, activates theNPC8; theNPC9 and theNPC7 are among those hidden.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 8)
        {
            theNPC8.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC7.SetActive(false);

            theNPC9.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 9, from level10, shows theNPC9 and hides the eighteen others, including theNPC8
        // just below it.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 9)
        {
            theNPC9.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);




            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 10, from level11, activates theNPC10; from here on the index matches the field's
        // own number in two digits.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 10)
        {
            theNPC10.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);


            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 11, from level12, activates theNPC11.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 11)
        {
            theNPC11.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
           
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }

        // Index 12, from level13, activates theNPC12.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 12)
        {
            theNPC12.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 13, from level14, shows theNPC13. If level15 is also true, the key holds 14
        // instead and the next block runs.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 13)
        {
            theNPC13.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
           
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 14, from level15, shows theNPC14.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 14)
        {
            theNPC14.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 15, from level16, shows theNPC15. While level16 is true, level17 to level19 must
        // all be false for this block to be chosen.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 15)
        {
            theNPC15.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 16, from level17, shows theNPC16.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 16)
        {
            theNPC16.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC17.SetActive(false);
            theNPC18.SetActive(false);

        }
        // Index 17, from level18, shows theNPC17; only level19 can outrank level18 in the write
        // phase.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 17)
        {
            theNPC17.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC18.SetActive(false);

        }


        // Index 18, from level19, activates theNPC18. A saved value below 0 or above 18 matches
        // none of the nineteen blocks, so no SetActive call runs and whatever was active on the
        // previous frame stays active; 19, for example, changes nothing.
        if (PlayerPrefs.GetInt("emojikoll", 0) == 18)
        {
            theNPC18.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
            theNPC8.SetActive(false);
            theNPC7.SetActive(false);
            theNPC9.SetActive(false);
            theNPC10.SetActive(false);
            theNPC11.SetActive(false);
            theNPC12.SetActive(false);
            theNPC13.SetActive(false);
            theNPC14.SetActive(false);
            theNPC15.SetActive(false);
            theNPC16.SetActive(false);
            theNPC17.SetActive(false);


        }

    }


}
