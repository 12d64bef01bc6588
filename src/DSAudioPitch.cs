using UnityEngine;

public class DSAudioPitch : MonoBehaviour
{
	public Datasack dataSack;

	private AudioSource[] azzs;

	/// <summary>
	/// Applies the current value once. OnEnable runs before Start, so azzs is already filled.
	/// </summary>
	private void Start()
	{
		OnChanged(dataSack);
	}

	private void OnChanged(Datasack ds)
	{
		AudioSource[] array = azzs;
		for (int i = 0; i < array.Length; i++)
		{
			array[i].pitch = ds.fValue;
		}
	}

	private void OnEnable()
	{
		// AudioSources added later are not affected until the component is enabled again.
		azzs = GetComponentsInChildren<AudioSource>();
		dataSack.OnChanged += OnChanged;
	}

	private void OnDisable()
	{
		dataSack.OnChanged -= OnChanged;
	}
}
