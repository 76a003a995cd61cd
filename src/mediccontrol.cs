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
		// Only x is compared. The medic is removed once its x equals the blood mark's x.
		if(gameObject.transform.position.x == target.transform.position.x){
		
		Destroy (gameObject);
		}
	
	}
}
