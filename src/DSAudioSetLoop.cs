using UnityEngine;

public class DSAudioSetLoop : MonoBehaviour
{
	public Datasack dataSack;

	private AudioSource[] audioSources;

	/// <summary>
	/// Applies the current loop value once. audioSources was filled in OnEnable, which runs first.
	/// </summary>
	private void Start()
	{
		OnChanged(dataSack);
	}

	private void OnChanged(Datasack ds)
	{
		for (int i = 0; i < audioSources.Length; i++)
		{
			audioSources[i].loop = ds.bValue;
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
