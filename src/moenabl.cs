using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

/// <summary>
/// Each frame, writes a choice into the "moenable" PlayerPrefs key from the level1 and level2
/// flags, then shows one of two objects by the stored value. A stored 0 shows theNPC and 1 shows
/// theNPC1, with every other object hidden. Any other value leaves all seven as they were. theNPC2
/// to theNPC6 are only ever hidden. The other flags are not read.
/// </summary>
public class moenabl : MonoBehaviour
{
   public bool level1;
   public bool level2;
   public bool level3;
   public bool level4;
   public bool level5;
   public bool level6;
   public bool level7;
   public bool level8;
   public bool level9;
    public GameObject theNPC;
    public GameObject theNPC1;
    public GameObject theNPC2;
    public GameObject theNPC3;
    public GameObject theNPC4;
    public GameObject theNPC5;
    public GameObject theNPC6;
    
    private void Update()
    {
        if (level1)
        {
             PlayerPrefs.SetInt("moenable" , 0);
            
        }

          // This write comes after level1's, so when both flags are set the stored value is 1.
          if (level2)
        {
             PlayerPrefs.SetInt("moenable" , 1);
            
        }

       if (PlayerPrefs.GetInt("moenable",0)==0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

         // A missing key reads as 0 here too, so this check passes only for a saved 1.
         if (PlayerPrefs.GetInt("moenable",0)==1)
        {
          
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        


       
    }
}
