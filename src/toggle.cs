/*
 * Keeps toggle1 and toggle2 from being on together, with toggle2 winning when both are on.
 */
using UnityEngine;
using UnityEngine.UI;

public class toggle : MonoBehaviour
{
	public Toggle toggle1;
	public Toggle toggle2;
	// Update is called once per frame
	void Update()
	{   
		if(toggle2.isOn==true)
		{
			toggle1.isOn=false;
		}
		else if(toggle1.isOn==true)
		{
			toggle2.isOn=false;
		}
	}
	public void OnToggleValueChanged(bool isOn)
	{
        // Sets toggle2 to the opposite of isOn, so false turns toggle2 on.
        if (isOn)
        {
            toggle2.isOn = false;
        }
        else
        {
            toggle2.isOn = true;
        }
    }
	public void t2(bool isOn)
	{
        if (isOn)
        {
            toggle1.isOn = false;
        }
    }
	public void upp()
	{
		// Once toggle2 is on, Update keeps toggle1 off.
		toggle2.isOn = true;
    }
}
