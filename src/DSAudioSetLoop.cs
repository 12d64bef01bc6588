using UnityEngine;

public class DSAudioSetLoop : MonoBehaviour
{
	public Datasack dataSack;

	private AudioSource[] azzs;

	/// <summary>
	/// Applies the current loop value once. azzs was filled in OnEnable, which runs first.
	/// </summary>
	private void Start()
	{
		OnChanged(dataSack);
	}

	private void OnChanged(Datasack ds)
	{
		for (int i = 0; i < azzs.Length; i++)
		{
			azzs[i].loop = ds.bValue;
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
