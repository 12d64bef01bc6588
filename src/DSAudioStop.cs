using UnityEngine;

/// <summary>
/// Stops all child AudioSources on every change. With no Start call, nothing stops on enable.
/// </summary>
public class DSAudioStop : MonoBehaviour
{
	public Datasack dataSack;

	private AudioSource[] azzs;

	private void OnChanged(Datasack ds)
	{
		AudioSource[] array = azzs;
		for (int i = 0; i < array.Length; i++)
		{
			array[i].Stop();
		}
	}

	private void OnEnable()
	{
		azzs = GetComponentsInChildren<AudioSource>();
		dataSack.OnChanged += OnChanged;
	}

	private void OnDisable()
	{
		dataSack.OnChanged -= OnChanged;
	}
}
