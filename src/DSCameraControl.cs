/*
 * Binds up to three optional Datasacks to the attached Camera's field of view, orthographic size
 * and viewport rect. OnEnable subscribes each assigned Datasack and applies its current value at
 * once, so the camera matches before any change arrives. OnDisable unsubscribes the same ones, and
 * unassigned Datasacks are skipped.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class DSCameraControl : MonoBehaviour
{
	[Header("Only supply the Camera properties you want to control:")]
	public Datasack DataSackFOV;

	public Datasack DataSackOrthoSize;

	public Datasack DataSackRect;

	private Camera cam;

	private void OnChangedFOV(Datasack ds)
	{
		cam.fieldOfView = ds.fValue;
	}

	private void OnChangedOrthoSize(Datasack ds)
	{
		cam.orthographicSize = ds.fValue;
	}

	private void OnChangedRect(Datasack ds)
	{
		cam.rect = ds.rValue;
	}

	private void OnEnable()
	{
		// Fetched before subscribing, because the handlers called just below use cam.
		cam = GetComponent<Camera>();
		if (DataSackFOV)
		{
			DataSackFOV.OnChanged += OnChangedFOV;
			OnChangedFOV(DataSackFOV);
		}
		if (DataSackOrthoSize)
		{
			DataSackOrthoSize.OnChanged += OnChangedOrthoSize;
			OnChangedOrthoSize(DataSackOrthoSize);
		}
		if (DataSackRect)
		{
			DataSackRect.OnChanged += OnChangedRect;
			OnChangedRect(DataSackRect);
		}
	}

	private void OnDisable()
	{
		if (DataSackFOV)
		{
			DataSackFOV.OnChanged -= OnChangedFOV;
		}
		if (DataSackOrthoSize)
		{
			DataSackOrthoSize.OnChanged -= OnChangedOrthoSize;
		}
		if (DataSackRect)
		{
			DataSackRect.OnChanged -= OnChangedRect;
		}
	}
}
