/*
 * Relays a parameterless Poke call to the assigned Datasack's Poke.
 */
using UnityEngine;

public class DSAnimationEvent : MonoBehaviour
{
	[Tooltip("Datasack that will be Poke()d")]
	public Datasack dataSack;

	public void Poke()
	{
		dataSack.Poke();
	}
}
