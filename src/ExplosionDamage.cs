/*
 * Damages and pushes everything within explosionRadius, runs the particle emitter briefly, then
 * destroys itself.
 */
using UnityEngine;
using System.Collections;

public class ExplosionDamage : MonoBehaviour {
	public float explosionRadius = 5f;
	public float explosionPower = 10f;
	public float explosionDamage = 100f;
	public float explosionTimeout = 2f;
	
	[HideInInspector]
	public bool isRemote;
	
	private GameObject player1;
	
	IEnumerator Start () {
		Vector3 explosionPosition = transform.position;
		Collider[] colliders = Physics.OverlapSphere(explosionPosition, explosionRadius);
		
		//apply damage 
		foreach(Collider hit in colliders) {
			Vector3 closestPoint = hit.ClosestPointOnBounds(explosionPosition);
			float distance = Vector3.Distance(closestPoint, explosionPosition);
			// Damage falls off linearly, so with radius 5 and damage 100 a hit 2 units away takes
			// 60.
			var hitPoints = 1.0f - Mathf.Clamp01(distance / explosionRadius);
			hitPoints *= explosionDamage;
			
			// Remote copies still push but send no damage.
			if(!isRemote) {
				hit.SendMessageUpwards("ApplyDamage", hitPoints, SendMessageOptions.DontRequireReceiver);
			}
		}
		
		//push away
		colliders = Physics.OverlapSphere(explosionPosition, explosionRadius);
		
        foreach (Collider hit in colliders)
        {
            if (hit.GetComponent<Rigidbody>())
            {
                hit.GetComponent<Rigidbody>().AddExplosionForce(explosionPower, explosionPosition, explosionRadius, 3.0F);
            }
        }

        // With an emitter the object lives explosionTimeout plus 0.5 s.
        if (particleEmitter) {
			particleEmitter.emit = true;
			yield return new WaitForSeconds (0.5f);
			particleEmitter.emit = false;
		}
	
		//kill the particle
        Destroy(gameObject, explosionTimeout);
	}
}
