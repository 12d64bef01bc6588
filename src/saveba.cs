/*
 * Keeps a stage index under the PlayerPrefs key "savebaab" and shows the matching one of 34 scene
 * objects. Each frame, Update first lets any raised level flag overwrite the stored index. It then
 * reads the index back and turns on the object at that position while switching the rest off,
 * first through one block per value and then through a closing loop over all 34. Flags map levelN
 * to index N-1, and objects map theNPC to 0 and theNPCn to n, so level1 shows theNPC and level34
 * shows theNPC33. Because PlayerPrefs is kept between game sessions, the last stored stage is
 * shown again on a later run.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The key "savebaab" is the only state that links the flags to the display, so any other component
/// that writes the same key also changes which object this one shows on the next frame.
/// </summary>
public class saveba : MonoBehaviour
{
    /// <summary>
    /// Set from outside this class and never cleared by it, so a flag left true rewrites its index
    /// into PlayerPrefs every frame and pins the display to that stage. When several flags are true
    /// at once, the checks run from level1 upward and the last write wins: level3 and level9
    /// together store 8 and show theNPC8.
    /// </summary>
    public bool level1,level2,level3,level4,level5,level6,level7,level8,level9,level10,level11,level12,level13,level14,level15,level16,level17,level18,level19,level20,level21,level22,level23,level24,level25,level26,level27,level28,level29,level30,level31,level32,level33,level34;
     /// <summary>
     /// Every frame switches all of them, so they must all be assigned. If one is missing,
     /// SetActive throws, which ends this Update early and skips the rest of the switching for
     /// that frame.
     /// </summary>
     public GameObject theNPC,theNPC1,theNPC2,theNPC3,theNPC4,theNPC5,theNPC6,theNPC7,theNPC8,theNPC9,theNPC10,theNPC11,theNPC12,theNPC13,theNPC14,theNPC15,theNPC16,theNPC17,theNPC18,theNPC19,theNPC20,theNPC21,theNPC22,theNPC23,theNPC24,theNPC25,theNPC26,theNPC27,theNPC28,theNPC29,theNPC30,theNPC31,theNPC32,theNPC33;
	
    /// <summary>
    /// Writes come before reads, so a flag raised this frame is stored and shown in the same frame
    /// rather than one frame later. With no flag raised, nothing is written, and the display only
    /// mirrors whatever the key already holds.
    /// </summary>
    void Update() {	
	// Each flag stores its own number minus one, which is the index of the object it selects.
	// level1 stores 0, the same value GetInt returns for a key that was never written, so raising
	// level1 and having no saved key show the same object.
	if(level1){
	PlayerPrefs.SetInt("savebaab",0);
	}if(level2){
	PlayerPrefs.SetInt("savebaab",1);
	}if(level3){
	PlayerPrefs.SetInt("savebaab",2);
	}if(level4){
	PlayerPrefs.SetInt("savebaab",3);
        }if(level5){
        PlayerPrefs.SetInt("savebaab",4);
	}if(level6){
	PlayerPrefs.SetInt("savebaab",5);
	}if(level7){
	PlayerPrefs.SetInt("savebaab",6);
	}if(level8){
	PlayerPrefs.SetInt("savebaab",7);
	}if(level9){
	PlayerPrefs.SetInt("savebaab",8);
	}if(level10){
	PlayerPrefs.SetInt("savebaab",9);
	}if(level11){
	PlayerPrefs.SetInt("savebaab",10);
	}if(level12){
	PlayerPrefs.SetInt("savebaab",11);
	}if(level13){
	PlayerPrefs.SetInt("savebaab",12);
	}if(level14){
	PlayerPrefs.SetInt("savebaab",13);
	}if(level15){
	PlayerPrefs.SetInt("savebaab",14);
	}if(level16){
	PlayerPrefs.SetInt("savebaab",15);
	}if(level17){
	PlayerPrefs.SetInt("savebaab",16);
	}if(level18){
	PlayerPrefs.SetInt("savebaab",17);
	}if(level19){
	PlayerPrefs.SetInt("savebaab",18);
	}if(level20){
	PlayerPrefs.SetInt("savebaab",19);
	}if(level21){
	PlayerPrefs.SetInt("savebaab",20);
        }if(level22){
	PlayerPrefs.SetInt("savebaab",21);
	}if(level23){
	PlayerPrefs.SetInt("savebaab",22);
	}if(level24){
	PlayerPrefs.SetInt("savebaab",23);
    }if(level25){
	PlayerPrefs.SetInt("savebaab",24);
	}if(level26){
	PlayerPrefs.SetInt("savebaab",25);
	}if(level27){
	PlayerPrefs.SetInt("savebaab",26);
	}if(level28){
	PlayerPrefs.SetInt("savebaab",27);
	}if(level29){
	PlayerPrefs.SetInt("savebaab",28);
	}if(level30){
	PlayerPrefs.SetInt("savebaab",29);
	}if(level31){
	PlayerPrefs.SetInt("savebaab",30);
	}if(level32){
	PlayerPrefs.SetInt("savebaab",31);
        }if(level33){
	PlayerPrefs.SetInt("savebaab",32);
	}if(level34){
	// level34 is the last and highest check, so it overrides every other raised flag. The largest
	// value any flag here can store is 33, the last index in the object list.
	PlayerPrefs.SetInt("savebaab",33);
	}if (PlayerPrefs.GetInt("savebaab", 0) == 0){
		theNPC.SetActive (true);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		// Example: stored 1 turns theNPC1 on and theNPC plus theNPC2 through theNPC10 off.
		// theNPC11 through theNPC33 are not touched in this block; the loop after the last block
		// switches them off.
		if (PlayerPrefs.GetInt("savebaab", 0) == 1){
		theNPC1.SetActive (true);
		theNPC.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 2){
		theNPC2.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 3){
		theNPC3.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 4){
		theNPC4.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 5){
		theNPC5.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 6){
		theNPC6.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 7){
		theNPC7.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 8){
		theNPC8.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC9.SetActive (false);
		theNPC10.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 9){
		theNPC9.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC10.SetActive (false);}
		
		// The value-10 block turns theNPC10 on and theNPC through theNPC9 off. It is the last
		// block whose own object lies within the theNPC-to-theNPC10 range the earlier blocks
		// switch off.
		if (PlayerPrefs.GetInt("savebaab", 0) == 10){
		theNPC10.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		// From value 11 upward, each block turns on its own object but switches off only theNPC
		// through theNPC9. theNPC10 and every other high-numbered object are left for the closing
		// loop, which is what keeps them hidden.
		if (PlayerPrefs.GetInt("savebaab", 0) == 11){
		theNPC11.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 12){
		theNPC12.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 13){
		theNPC13.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 14){
		theNPC14.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
 if (PlayerPrefs.GetInt("savebaab", 0) == 15){
		theNPC15.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 16){
		theNPC16.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 17){
		theNPC17.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 18){
		theNPC18.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 19){
		theNPC19.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 20){
		theNPC20.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 21){
		theNPC21.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 22){
		theNPC22.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 23){
		theNPC23.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 24){
		theNPC24.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
 if (PlayerPrefs.GetInt("savebaab", 0) == 25){
		theNPC25.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 26){
		theNPC26.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 27){
		theNPC27.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 28){
		theNPC28.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 29){
		theNPC29.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 30){
		theNPC30.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		if (PlayerPrefs.GetInt("savebaab", 0) == 31){
		theNPC31.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
 if (PlayerPrefs.GetInt("savebaab", 0) == 32){
		theNPC32.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		
		// This is the last value block. A stored value below 0 or above 33 matches no block, so
		// nothing is switched on in this pass.
		if (PlayerPrefs.GetInt("savebaab", 0) == 33){
		theNPC33.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);
		theNPC7.SetActive (false);
		theNPC8.SetActive (false);
		theNPC9.SetActive (false);}
		// The blocks above hide only theNPC through theNPC10, so every other object but the stored
		// stage's (theNPC when no key is stored) is hidden here; the shown one stays on.
		GameObject[] stages = {theNPC,theNPC1,theNPC2,theNPC3,theNPC4,theNPC5,theNPC6,theNPC7,theNPC8,theNPC9,theNPC10,theNPC11,theNPC12,theNPC13,theNPC14,theNPC15,theNPC16,theNPC17,theNPC18,theNPC19,theNPC20,theNPC21,theNPC22,theNPC23,theNPC24,theNPC25,theNPC26,theNPC27,theNPC28,theNPC29,theNPC30,theNPC31,theNPC32,theNPC33};
		// The key is read again after the blocks so the loop spares the same index the matching
		// block turned on. Example: stored 20 leaves theNPC20 alone and switches off the other 33
		// entries, including theNPC10, which the value-20 block did not touch.
		int shown = PlayerPrefs.GetInt("savebaab", 0);
		// Index i in the array holds theNPCi, with theNPC at 0, so skipping i == shown leaves only
		// the object a block just activated. For a stored value outside 0 to 33, no index matches,
		// every entry is switched off, and nothing is shown. The array is rebuilt from the fields
		// each frame, so an object assigned to a field at runtime is picked up on the next frame.
		for (int i = 0; i < stages.Length; i++){
		// Many of these objects were already switched off by a block above. Setting an inactive
		// object inactive again leaves its state as it is, so the overlap only repeats calls.
		if (i != shown) stages[i].SetActive (false);}
    }
}
