/*
 * Runs the same patrol, chase and demonstrate cycle with two differences. Chasing is decided by
 * straight distance to the target rather than line of sight. All movement depends on a grounded
 * flag, which Update sets from a 2-unit ray down from the pivot. FixedUpdate walks the waypoints
 * while the enemy is grounded and neither chasing nor demonstrating. Update runs the timer, the
 * chase and demonstrate decisions, and the chase movement.
 */
using UnityEngine;

public class DemonstrantScript2 : MonoBehaviour {



	public float damping = 5.0f;
	public int distanceFollow = 15;
	public int wpamount;	
	public float speed = 0.3f;
	public float speedVerf = 0.5f;
	public Transform[] wp;
	public Transform curwp;	
	public int wpnr;
	public bool verfolgung = false;
	public bool demo = false;
	public Transform target;
	public bool grounded = false;
	public float timer;
	public bool timerStart=false;

	void FixedUpdate() {
		bool wahr = true;

		if (verfolgung == false) { 
			if (demo == false){			
				animation.CrossFade("Walk");	

				if (Vector3.Distance(transform.position, curwp.position) < 3) {				
					if (wpnr <wpamount) {
						wpnr +=1;
					}
					else { 
						wpnr = 0;
					}
				}

				// wp needs at least wpamount+1 entries, because wpnr runs from 0 up to wpamount
				// before wrapping.
				curwp = wp[wpnr];

				if (grounded==wahr){
				transform.LookAt(curwp);
				rigidbody.AddRelativeForce(Vector3.forward * speed * Time.deltaTime, ForceMode.VelocityChange);
				}
			}
		}
				
	}


	void Update () {


		bool wahr = true;

		RaycastHit hit;

		// grounded is true only while some collider lies within 2 units straight below the pivot.
		if(Physics.Raycast(transform.position, -Vector3.up, out hit,2f)==true){
			grounded = true;
		}

		else{
			grounded = false;
			print("nix");
		}

		Vector3 direction = target.position-transform.position;

		Debug.DrawRay(transform.position,direction,Color.green);

		if (timerStart==wahr) {
			timer= timer-Time.deltaTime;
			if(timer <=0){
				timerStart = false;

			}
		}

		if (timer <= 0.5f) {
			demo = false;
			// This distance check ignores walls and is recomputed only while timer is at or below
			// 0.5. Leaving the range or losing ground clears verfolgung.
			if (Vector3.Distance(transform.position, target.position) <= distanceFollow && grounded==wahr){
				verfolgung = true;
			}
			else verfolgung =false;
		
			if (Physics.Raycast(transform.position, direction, out hit,3f)==true){
				if(hit.collider.CompareTag("Player")==true){ 
					demo = true;

				audio.Play();
				// Timer 3 keeps demo set until it falls to 0.5, about 2.5 seconds of standing
				// still.
				timer=3;
				timerStart = true;
					animation.CrossFade("Idle");
				}
			}

				} 

		if (verfolgung==wahr && demo==false && grounded==wahr) {
			animation.CrossFade("Run");
			Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);			
			transform.rotation = Quaternion.Slerp(transform.rotation,rotation, Time.deltaTime * damping);
			rigidbody.AddRelativeForce(Vector3.forward * speedVerf * Time.deltaTime, ForceMode.VelocityChange);
		}
		else if (grounded==false) {
			rigidbody.AddRelativeForce(Vector3.forward * 0);
		}

	} 
}
