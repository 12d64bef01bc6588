using UnityEngine;

public class DSAudioPitch : MonoBehaviour
{
	public Datasack dataSack;

	private AudioSource[] audioSources;

	/// <summary>
	/// Applies the current value once. OnEnable runs before Start, so audioSources is already filled.
	/// </summary>
	private void Start()
	{
		OnChanged(dataSack);
	}

	private void OnChanged(Datasack ds)
	{
		for (int i = 0; i < audioSources.Length; i++)
		{
			audioSources[i].pitch = ds.fValue;
		}
	}

	private void OnEnable()
	{
		// AudioSources added later are not affected until the component is enabled again.
		audioSources = GetComponentsInChildren<AudioSource>();
		dataSack.OnChanged += OnChanged;
	}

	private void OnDisable()
	{
		dataSack.OnChanged -= OnChanged;
	}
}
