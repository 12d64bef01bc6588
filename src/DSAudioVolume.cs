/*
 * Drives the volume of every AudioSource on this object and its children from the Datasack's float
 * value. Each volume is scaled by that source's volume as captured at enable, unless
 * DisregardInitialVolume is set.
 */
using UnityEngine;

public class DSAudioVolume : MonoBehaviour
{
	public Datasack dataSack;

	public bool DisregardInitialVolume;

	private AudioSource[] audioSources;

	private float[] initialVolumes;

	private void Start()
	{
		OnChanged(dataSack);
	}

	private void OnChanged(Datasack ds)
	{
		for (int i = 0; i < audioSources.Length; i++)
		{
			// Example: an initial volume of 0.5 and an fValue of 0.8 give 0.4; with
			// DisregardInitialVolume set, the volume is 0.8.
			audioSources[i].volume = !DisregardInitialVolume ? ds.fValue * initialVolumes[i] : ds.fValue;
		}
	}

	private void OnEnable()
	{
		audioSources = GetComponentsInChildren<AudioSource>();
		initialVolumes = new float[audioSources.Length];
		for (int i = 0; i < audioSources.Length; i++)
		{
			initialVolumes[i] = audioSources[i].volume;
		}
		dataSack.OnChanged += OnChanged;
	}

	private void OnDisable()
	{
		dataSack.OnChanged -= OnChanged;
	}
}
