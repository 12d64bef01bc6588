// Stand-in for the Datasacks package (a value container shared through the scene): a small working
// replacement with the members the game's scripts call. Setting the value, or Poke, calls OnChanged
// with the sack.
using UnityEngine;

public partial class Datasack : ScriptableObject
{
	public delegate void OnValueChangedDelegate(Datasack ds);

	public OnValueChangedDelegate OnChanged;

	object value;

	public float fValue
	{
		get { return value is float f ? f : 0f; }
		set { Set(value); }
	}

	public bool bValue
	{
		get { return value is bool b && b; }
		set { Set(value); }
	}

	public Rect rValue
	{
		get { return value is Rect r ? r : default; }
		set { Set(value); }
	}

	void Set(object newValue)
	{
		value = newValue;
		Poke();
	}

	public void Poke(string message = null)
	{
		OnChanged?.Invoke(this);
	}
}
