/*
 * Stops every AudioSource on this object and its children whenever the assigned Datasack reports a
 * change, whatever its value.
 */
using UnityEngine;

public class DSAudioStop : MonoBehaviour
{
	public Datasack dataSack;

	private AudioSource[] audioSources;

	private void OnChanged(Datasack ds)
	{
		for (int i = 0; i < audioSources.Length; i++)
		{
			audioSources[i].Stop();
		}
	}

	private void OnEnable()
	{
		audioSources = GetComponentsInChildren<AudioSource>();
		dataSack.OnChanged += OnChanged;
	}

	private void OnDisable()
	{
		dataSack.OnChanged -= OnChanged;
	}
}
