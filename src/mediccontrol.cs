using UnityEngine;

public class mediccontrol : MonoBehaviour {
	private NavMeshAgent nav;
	GameObject target;

	// Use this for initialization
	void Start () {
		nav = GetComponent<NavMeshAgent> ();
		target = GameObject.FindGameObjectWithTag ("Blood");
		nav.SetDestination (target.transform.position);
	
	}

	void Update () {
		// The medic is removed once it is within 1 unit of the blood mark.
		if(Vector3.Distance(gameObject.transform.position, target.transform.position) < 1f){
		
		Destroy (gameObject);
		}
	
	}
}
