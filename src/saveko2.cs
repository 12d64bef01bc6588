/*
 * Switches between theNPC and theNPC1 from the PlayerPrefs key "kola2h". level1 stores 0 and
 * level2 stores 1, with level2 winning if both are raised, and the object for the stored value is
 * shown while the other six are hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class saveko2 : MonoBehaviour
{
    public bool level1,level2,level3,level4,level5,level6,level7,level8,level9;
     public GameObject theNPC,theNPC1,theNPC2,theNPC3,theNPC4,theNPC5,theNPC6;
	
    void Update() {	
	if(level1){
	PlayerPrefs.SetInt("kola2h",0);
	}if(level2){
	PlayerPrefs.SetInt("kola2h",1);
	}if (PlayerPrefs.GetInt("kola2h", 0) == 0){
		theNPC.SetActive (true);
		theNPC1.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
		if (PlayerPrefs.GetInt("kola2h", 0) == 1){
		theNPC1.SetActive (true);
		theNPC.SetActive (false);
		theNPC2.SetActive (false);
		theNPC3.SetActive (false);
		theNPC4.SetActive (false);
		theNPC5.SetActive (false);
		theNPC6.SetActive (false);}
    }
}
