/*
 * Replaces the AudioSource's clip with the coffee clip and plays it.
 */
using UnityEngine;

public class CamAudioScript : MonoBehaviour {

	public AudioClip coffee;

	public void Coffee(){
		audio.clip = coffee;
		audio.Play();
	}
}
