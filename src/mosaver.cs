/*
 * Each frame, writes a choice into the "mosarsave" PlayerPrefs key from flags level1 to level5,
 * then shows the object matching the stored value and hides the rest. Values 0 to 4 select theNPC
 * to theNPC4. theNPC5 and theNPC6 are only ever hidden, and any other value leaves every object as
 * it was. The flags are written in order, so the last true one wins. For example, with level2 and
 * level4 set, the key ends at 3 and theNPC3 is shown. level6 to level9 are not read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;

public class mosaver : MonoBehaviour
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
             PlayerPrefs.SetInt("mosarsave" , 0);
            
        }

          if (level2)
        {
             PlayerPrefs.SetInt("mosarsave" , 1);
            
        }

         // Because this write comes later, it overrides level1 and level2 in the same frame.
         if (level3)
        {
             PlayerPrefs.SetInt("mosarsave" , 2);
            
        }

         if (level4)
        {
             PlayerPrefs.SetInt("mosarsave" , 3);
            
        }

         if (level5)
        {
             PlayerPrefs.SetInt("mosarsave" , 4);
            
        }

       // Every check reads a missing key as 0; since a value is saved first when a flag is set,
       // only the matching block runs.
       if (PlayerPrefs.GetInt("mosarsave",0)==0)
        {
            theNPC.SetActive(true);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);

        }

         if (PlayerPrefs.GetInt("mosarsave",0)==1)
        {
          
            theNPC1.SetActive(true);
            theNPC.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

         if (PlayerPrefs.GetInt("mosarsave",0)==2)
        {
          
            theNPC2.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC3.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

         if (PlayerPrefs.GetInt("mosarsave",0)==3)
        {
          
            theNPC3.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC4.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }

         // Value 4 shows theNPC4, which is the highest index any flag can select.
         if (PlayerPrefs.GetInt("mosarsave",0)==4)
        {
          
            theNPC4.SetActive(true);
            theNPC.SetActive(false);
            theNPC1.SetActive(false);
            theNPC2.SetActive(false);
            theNPC3.SetActive(false);
            theNPC5.SetActive(false);
            theNPC6.SetActive(false);
        }


        


       
    }
}
