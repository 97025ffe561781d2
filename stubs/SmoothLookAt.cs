// Stand-in for SmoothLookAt, the camera script of Unity's standard assets: the camera turns smoothly toward its target each frame.
using UnityEngine;

public class SmoothLookAt : MonoBehaviour {
	public Transform target;
	public float damping = 6.0f;

	/// <summary>
	/// This turns in Update, where the standard asset turns in LateUpdate.
	/// </summary>
	void Update () {
		if (target == null) return;
		Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
		transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
	}
}
