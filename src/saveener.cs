/*
 * Tracks a stage index under the PlayerPrefs key "enersave" in the same way as the other save
 * components, with five flags and seven objects. Raised flags level1 to level5 store 0 to 4, and
 * the highest raised flag wins. The object whose index matches the stored value is then shown, and
 * the other objects from theNPC to theNPC6 are hidden. theNPC5 and theNPC6 are only ever switched
 * off here.
 */
using UnityEngine;
using UnityEngine.UI;

public class saveener : MonoBehaviour
{
    public bool level1,level2,level3,level4,level5,level6,level7,level8,level9;
     public GameObject theNPC,theNPC1,theNPC2,theNPC3,theNPC4,theNPC5,theNPC6;
	
    void Update() {	
	if(level1){
	PlayerPrefs.SetInt("enersave",0);
	}if(level2){
	PlayerPrefs.SetInt("enersave",1);
	}if(level3){
	PlayerPrefs.SetInt("enersave",2);
	}if(level4){
	PlayerPrefs.SetInt("enersave",3);
        }if(level5){
        PlayerPrefs.SetInt("enersave",4);
	}if (PlayerPrefs.GetInt("enersave", 0) == 0){
		theNPC.SetActive (true);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		if (PlayerPrefs.GetInt("enersave", 0) == 1){
		theNPC1.SetActive (true);
		theNPC.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		
		if (PlayerPrefs.GetInt("enersave", 0) == 2){
		theNPC2.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		
		if (PlayerPrefs.GetInt("enersave", 0) == 3){
		theNPC3.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		
		if (PlayerPrefs.GetInt("enersave", 0) == 4){
		theNPC4.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		
    }
}
