/*
 * Mirrors the PlayerPrefs key "goshsave" onto seven objects. Raised flags level1 to level3 store 0
 * to 2, with the highest raised flag winning, and the matching theNPC, theNPC1 or theNPC2 is then
 * shown while the other six are hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class savegosh : MonoBehaviour
{
    public bool level1,level2,level3,level4,level5,level6,level7,level8,level9;
     public GameObject theNPC,theNPC1,theNPC2,theNPC3,theNPC4,theNPC5,theNPC6;
	
    void Update() {	
	if(level1){
	PlayerPrefs.SetInt("goshsave",0);
	}if(level2){
	PlayerPrefs.SetInt("goshsave",1);
	}if(level3){
	PlayerPrefs.SetInt("goshsave",2);
	}if (PlayerPrefs.GetInt("goshsave", 0) == 0){
		theNPC.SetActive (true);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		if (PlayerPrefs.GetInt("goshsave", 0) == 1){
		theNPC1.SetActive (true);
		theNPC.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		if (PlayerPrefs.GetInt("goshsave", 0) == 2){
		theNPC2.SetActive (true);
		theNPC.SetActive (false);
		theNPC1.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
    }
}
