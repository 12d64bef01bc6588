using UnityEngine;
using UnityEngine.SceneManagement;

// Lớp tải level, kích hoạt dựa trên level tiếp theo
public class lodxp : MonoBehaviour
{
    public string level1;
    public string level2;
    public string level3;
    public string level4;
    public string level5;
    public string level6;
    public string level7;
    public string level8;
    public string level9;
    public string level10;

    
    
    public GameObject theNPC;
	public GameObject theNPC1;
	public GameObject theNPC2;
	public GameObject theNPC3;
	public GameObject theNPC4;
	public GameObject theNPC5;
	public GameObject theNPC6;
    
   /// <summary>
   /// Only level1 is used to pick the scene to load.
   /// </summary>
   public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    // Update is called once per frame
    void Update()
    {
		// A saved "xp" value of 0 shows theNPC, and a value of 1 shows theNPC1 instead.
		if (PlayerPrefs.GetInt("xp",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// A missing key reads as 0 and ends on theNPC. For any other value, the objects are left as
		// they are.
		if (PlayerPrefs.GetInt("xp",0)==1)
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
