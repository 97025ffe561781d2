/*
 * Hoch and Runter are coroutines that set a direction flag, play the open or close clip, and clear
 * the flag after 2 seconds. While a flag is set, FixedUpdate moves the object 0.6 units per
 * physics step, about 60 units in 2 seconds at a 0.02 s step.
 */
using UnityEngine;
using System.Collections;

public class DoorScript : MonoBehaviour {

	public AudioClip auf;
	public AudioClip zu;
	public bool hoch = false;
	public bool runter = false;

	// FixedUpdate is called at a fixed rate, whatever the frame rate
	void FixedUpdate () {
		bool wahr = true;
		if (hoch==wahr) transform.Translate(Vector3.up * 0.6f);
		if (runter==wahr) transform.Translate(-Vector3.up *0.6f);
	}
	
	public IEnumerator Hoch(){
		hoch=true;
		audio.PlayOneShot(auf);

		yield return new WaitForSeconds(2);
		hoch=false;
	}
	
	public IEnumerator Runter(){
		runter=true;
		audio.PlayOneShot(zu);

		yield return new WaitForSeconds(2);
		runter=false;
	}
}
