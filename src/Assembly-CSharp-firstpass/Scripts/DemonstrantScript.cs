/*
 * Drives a physics enemy that patrols a waypoint loop, chases the player once a ray sees it, and
 * stops to demonstrate when the player is within 3 units. FixedUpdate applies extra downward force
 * when not grounded, and walks the patrol while neither chasing nor demonstrating. Update runs the
 * demonstration timer, the sight checks and the chase movement. demo, verfolgung and timer are
 * shared between the two loops.
 */
using UnityEngine;

public class DemonstrantScript : MonoBehaviour {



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
	public float timer;
	public bool timerStart=false;
	/// <summary>
	/// Selects layer 9 only; Start inverts it so the masked raycasts hit every layer except 9.
	/// </summary>
	public int layerMask = 1<<9;
	public object mylayerMask;
	public RaycastHit hit;
	
	public void Start (){
		mylayerMask = ~layerMask;
	}

	void FixedUpdate() {

		// The downward push is applied only while IsGrounded finds no ground.
		if(IsGrounded()==false){rigidbody.AddRelativeForce(-Vector3.up * 1000 * Time.deltaTime);}

		if (verfolgung == false) { 
			if (demo == false){			
				animation.CrossFade("Walk");	

				// Within 3 units the index advances and wraps to 0 after wpamount, so wp needs at
				// least wpamount+1 entries, e.g. wpamount 3 visits 0,1,2,3,0.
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
				rigidbody.AddRelativeForce(Vector3.forward * speed * Time.deltaTime, ForceMode.VelocityChange);

			}
		}
				
	}


	void Update () {

		bool wahr = true;

		Vector3 direction = target.position-transform.position;
		Debug.DrawRay(transform.position,direction,Color.green);



	// timer laust nachdem der Demonstrant einmal gestoppt hat 

		if (timerStart==wahr) {
			timer= timer-Time.deltaTime;
			if(timer <=0){
				timerStart = false;

			}
		}
  // solange der timer nicht unter 0,5 sek ist, kann der Gegner nicht demonstrieren

		if (timer <= 0.5f) {
			demo = false;



	// Wenn der Raycast den Spieler sieht, fängt der Gegner an zu verfolgen
		
			if (Physics.Raycast (transform.position, direction, out hit, distanceFollow, (int)mylayerMask) == true) {
				if (hit.collider.CompareTag ("Player") == true)
					verfolgung = true;



		// Wenn der Spieler näher als 3 Einheiten ist, fängt der Gegner an zu demonstrieren

					
				if (Physics.Raycast (transform.position, direction, out hit, 3f) == true) {
							if (hit.collider.CompareTag ("Player") == true) { 
								demo = true;
							
								audio.Play ();
								timer = 3;
								timerStart = true;
								animation.CrossFade ("Idle");
							}
						}

				}

			// The chase turns smoothly toward the target and adds speedVerf*deltaTime of velocity
			// along local forward.
			if (verfolgung==wahr && demo==false) {
				animation.CrossFade("Run");
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);			
				transform.rotation = Quaternion.Slerp(transform.rotation,rotation, Time.deltaTime * damping);
				rigidbody.AddRelativeForce(Vector3.forward * speedVerf * Time.deltaTime, ForceMode.VelocityChange);
			}

		}

	} 

	/// <summary>
	/// Casts down from one unit above the pivot for one unit, so ground counts only between the
	/// pivot and that point, ignoring layer 9.
	/// </summary>
	public bool IsGrounded(){

		return 
			Physics.Raycast(new Vector3(transform.position.x, transform.position.y+1, transform.position.z), -Vector3.up, 1f,(int)mylayerMask);
				
	}
}
