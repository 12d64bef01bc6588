using UnityEngine;
using UnityEngine.SceneManagement;

// Lớp tải level, kích hoạt dựa trên level tiếp theo
public class lod70 : MonoBehaviour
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
   /// Only level1 is loaded. The other scene names are not read here.
   /// </summary>
   public void NewGame()
    {
        SceneManager.LoadScene(level1);
    }
    // Update is called once per frame
    void Update()
    {
		// A saved "70" value of 0 shows theNPC. A value of 1 overrides it and shows theNPC1.
		if (PlayerPrefs.GetInt("70",0)==0)
		{
			theNPC.SetActive(true);
			theNPC1.SetActive(false);
			theNPC2.SetActive(false);
			theNPC3.SetActive(false);
			theNPC4.SetActive(false);
			theNPC5.SetActive(false);
			theNPC6.SetActive(false);
		}
		
		// A missing key reads as 0 and matches the block above, not this one. For any other value,
		// all objects keep their scene state.
		if (PlayerPrefs.GetInt("70",0)==1)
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
