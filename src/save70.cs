/*
 * Each frame, writes the "70" key that lod70 reads, choosing the value from inspector flags.
 */
using UnityEngine;

public class save70 : MonoBehaviour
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
			PlayerPrefs.SetInt("70", 0);
		}
		// This runs after level1, so when both flags are set the stored value ends as 1.
		if (level2)
		{
            PlayerPrefs.SetInt("70", 1);
        }
    }
	
}
