using UnityEngine;

/// <summary>
/// Saves "sigar" every frame. When both flags are set, level2's value 1 overrides level1.
/// </summary>
public class savesigar : MonoBehaviour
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

    
   
    // Update is called once per frame
    void Update()
    {
        if(level1)
		{
			PlayerPrefs.SetInt("sigar", 0);
		}
		if (level2)
		{
            PlayerPrefs.SetInt("sigar", 1);
        }
    }
	
}
