/*
 * Stores separate volume values for vehicle and animal sounds.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SoundVolumeCategory : MonoBehaviour {
	public float volumeVehicle;
	public float volumeAnimal;

	private CoreConfig coreConfig;
	private AudioSource audio;
}
