/*
 * Drives a soldier that patrols between two points with a NavMeshAgent, heads for the object
 * tagged Zombi when it is within seeDistance, and halts to attack within attackDistance. Update
 * sets the walk, turn and attack flags and the agent speed, and FixedUpdate copies those flags
 * into the Animator. On reaching a patrol point, the Stop coroutine pauses the soldier, clears
 * turn, and then restores walking.
 */
using UnityEngine;
using System.Collections;

public class soldier : MonoBehaviour {

	private NavMeshAgent nav;

	public bool walk;
	public bool attack;
	/// <summary>
	/// When tut is true the next patrol leg heads to point1, and when it is false it heads to
	/// point2.
	/// </summary>
	public bool tut;
	public GameObject point1 , point2; 
	public bool turn;
	GameObject target;
	private Animator anim;
	public float seeDistance = 30.0f;
	public float attackDistance = 10.0f;
	

	void Start(){
		nav = GetComponent<NavMeshAgent> ();
		anim = transform.GetComponent<Animator> ();
		// One Zombi-tagged object is found at start, and it is the only one tracked.
		target = GameObject.FindWithTag("Zombi");
	}

	void Update () {
		if (Vector3.Distance(transform.position, target.transform.position) < attackDistance)
		{
			walk = false;
			nav.speed = 0;
			attack = true;
		}
		else
		{
			// Speed 0 outside attack range is the pause at a patrol point, which Stop ends.
			if (attack || nav.speed > 0) {
				walk = true;
				nav.speed = 2.5f;
			}
			attack = false;
			nav.SetDestination(point1.transform.position);
		}

		if (walk) {
			if (tut && Vector3.Distance(transform.position, point1.transform.position) < 1f) {
				tut = false;
				nav.speed = 0;
				walk = false ;
				turn = true;
				StartCoroutine(Stop());
			}
			if (!tut && Vector3.Distance(transform.position, point2.transform.position) < 1f) {
				tut = true;
				nav.speed = 0;
				walk = false ;
				turn = true;
				StartCoroutine(Stop());
			}

			if (tut) {
				nav.SetDestination (point1.transform.position);
			} else {
				nav.SetDestination(point2.transform.position);
			}
		}

		// Runs after the patrol steps, so a zombie in sight wins over the patrol point.
		if (Vector3.Distance(transform.position, target.transform.position) < seeDistance)
		{
			nav.SetDestination(target.transform.position);
		}
	}

	void FixedUpdate(){
		anim.SetBool ("turn", turn);
		anim.SetBool ("walk", walk );
		anim.SetBool ("attack", attack);
	}


	IEnumerator Stop(){

		// The pause runs 0.7 s until turn clears, then 1.5 s more before walking resumes at speed
		// 2.5.
		yield return new WaitForSeconds(0.7f );
		turn = false;
		yield return new WaitForSeconds (1.5f);
		walk = true;
		nav.speed = 2.5f;
	


	}


}
