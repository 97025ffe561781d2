/*
 * Moves along waypoints without physics. Each physics step it faces the current waypoint and
 * translates speed units forward, e.g. 0.3 at 50 steps per second is 15 units per second. Within 3
 * units it advances to the next waypoint, wrapping after wpamount.
 */
using UnityEngine;

public class GegnerbewegungSimple : MonoBehaviour {

	public float speed = 0.3f;
	public int wpamount;	
	public Transform[] wp;
	public Transform curwp;	
	public int wpnr;
	
	void FixedUpdate () {

		if (Vector3.Distance(transform.position, curwp.position) < 3) {

			if (wpnr <wpamount) {
				wpnr +=1;
			}
			else { 
				wpnr = 0;
			}
		}


		curwp = wp[wpnr];
		
		transform.LookAt(curwp);
		transform.Translate(Vector3.forward * speed );
	}
}
