/*
 * Tracks health for an object that only takes damage and dies. ApplyDamage lowers hp and scrolls
 * the health bar, and Update calls Deads once hp falls below 1. Deads starts Dead only once: it
 * zeroes the agent's speed, plays a random death animation and destroys the object after 3 s.
 */
using UnityEngine;
using System.Collections;
public class Zombi_hp : MonoBehaviour 
{

	private Animator anim;
	private NavMeshAgent nav;
private bool dead2;
private bool dead;
private float hp;
private float hp2;
public AudioClip dead_sound;
int ready;
public GameObject h_bar;
public float offset;

	void Start () 
	{
	hp = 100f;hp2 = 100f;ready = 0;offset = -0.5f;
    anim = transform.GetComponent<Animator>();
    nav = GetComponent<NavMeshAgent>();
	}

	void ApplyDamage (float damage) 
		{
		hp-=damage; 
	offset += (hp2-hp)/100;
	if(h_bar){h_bar.renderer.material.mainTextureOffset = new Vector2(offset,0);}
	hp2=hp;
		}

	void Update () 
		{

		if(hp>=1)
		{
		}
		else{Deads();}

		}
	void Deads(){if(ready==0){StartCoroutine(Dead());}ready+=1;}
 IEnumerator Dead ()
			{
  AudioSource.PlayClipAtPoint(dead_sound,transform.position); 
  nav.speed=0;   
  
  if(Random.Range(0,2)==1){dead=true;}else{dead2=true;}

Destroy(h_bar);


  yield return new WaitForSeconds(3);
  
  Destroy(this.gameObject);
  }

void FixedUpdate ()
		{
	anim.SetBool("dead",dead);anim.SetBool("dead2",dead2);
		}
}
