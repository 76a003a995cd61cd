using UnityEngine;

public class follow : MonoBehaviour {


	public NavMeshAgent nav;
	public GameObject target;
	// Use this for initialization
	void Start () {
		nav = gameObject.GetComponent<NavMeshAgent> ();
	
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame so the agent keeps up with a moving target.
		nav.SetDestination (target.transform.position);	
		}
}
