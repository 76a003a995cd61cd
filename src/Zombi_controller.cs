/*
 * Drives a zombie that chases the object tagged with Tag ("Player" by default). When no target
 * exists, or the target is beyond seeDistance, it creeps between point1 and point2, or walks to
 * Eda and eats. Hits land only within 1.5 units, and the agent stops within 1 unit. Each death
 * raises the static dead_count shared by all zombies and recomputes the static Score from it.
 */
using UnityEngine;
using System.Collections;
public class Zombi_controller : MonoBehaviour 
{

private Animator anim;
private NavMeshAgent nav;
public static int dead_count=0;
private bool run;
public  bool walk;
private bool attack,dead2;
public bool eat;
public bool dead;
public float hp;
public float hp2,seeDistance = 30f,attackDistance = 3f;
int r;
GameObject target;
public GameObject Eda;
public Transform point1,point2;
public AudioClip idle;
public AudioClip[] walk_sound;
public AudioClip[] run_sound;
public AudioClip crawl_sound;
public AudioClip[] attack_sound;
public AudioClip attack2_sound;
public AudioClip[] eat_sound;
public AudioClip dead_sound;
int ready;
bool tut;
float time;
public GameObject h_bar;
public float offset;
public static int Score;
public string Tag="Player";
	void Start () 
	{
	hp = 100f;hp2 = 100f;ready = 0;offset = -0.5f;
    anim = transform.GetComponent<Animator>();
    nav = GetComponent<NavMeshAgent>();
	target = GameObject.FindWithTag(Tag);
	}

	/// <summary>
	/// Each point of damage moves the bar texture offset by 0.01 from its start of -0.5, so it
	/// reaches 0.5 at zero hp.
	/// </summary>
	void ApplyDamage (float damage) 
		{
		hp-=damage; 
	offset += (hp2-hp)/100;
	if(h_bar){h_bar.renderer.material.mainTextureOffset = new Vector2(offset,0);}
	hp2=hp;
		}

	void Update () 
		{
		if(!target){target = GameObject.FindWithTag(Tag);}
		// With no target, the zombie re-enables its agent at speed 0.3. The block below then
		// replaces the point2 destination with whichever point tut selects.
		if(target==null)
		{ attack=false;walk = true;run=false;nav.enabled=true;nav.speed=0.3f;nav.SetDestination(point2.transform.position);}
		if(!target)
			{
			// Arrival only flips tut. There is no turn pause as in the soldier.
			if(Vector3.Distance(this.transform.position, point1.transform.position)<1f)
			{tut=false;nav.speed=0.3f;}
			
			if(Vector3.Distance(this.transform.position, point2.transform.position)<1f)
			{tut=true;nav.speed=0.3f;}
			
			if(tut)
			{nav.SetDestination(point1.transform.position);}
			else
			{nav.SetDestination(point2.transform.position);}
			}
		if(hp>=1)
		{
		if(eat && !audio.isPlaying){audio.clip=eat_sound[Random.Range(0,eat_sound.Length)];audio.Play();}
		if(target)
		{
		if(Vector3.Distance(transform.position, target.transform.position)<seeDistance)
			{
			
			if(nav.enabled)
			{
			nav.SetDestination(target.transform.position);nav.speed=3.5f;run=true;
			if(!audio.isPlaying){audio.clip=run_sound[Random.Range(0,run_sound.Length)];audio.Play();}
			}
			if(walk){nav.SetDestination(target.transform.position);walk=false;}

			if(Vector3.Distance(transform.position, target.transform.position)<attackDistance)
			     {attack=true;
				// Hits need the target within 1.5 units, tighter than attackDistance, and land at
				// most once each 0.3 s for 10 damage.
				if(Vector3.Distance(transform.position, target.transform.position)<1.5f&&Time.time>time)
				{time = Time.time + 0.3f;target .SendMessage ("ApplyDamage", 10, SendMessageOptions.DontRequireReceiver);}
				// Inside 1 unit the zombie stands still to attack. When the target leaves
				// attackDistance, the else branch re-enables the agent if the zombie is running
				// and not eating.
				if(Vector3.Distance(transform.position, target.transform.position)<1f)
				{nav.enabled=false;if(!audio.isPlaying){audio.clip=attack_sound[Random.Range(0,attack_sound.Length)];audio.Play();}}
				}
			else
			{attack=false;if(!eat&&run){nav.enabled=true;}}
	
			if(eat){eat=false;StartCoroutine(Eat_Run());}
			
			}
		else{if(nav.enabled && Eda) {run=false;walk=true;
				if(!audio.isPlaying){audio.clip=walk_sound[Random.Range(0,walk_sound.Length)];audio.Play();}
				nav.speed=0.3f;
				nav.SetDestination(Eda.transform.position);
				    if(Vector3.Distance(transform.position, Eda.transform.position)<1f)
			      		{r=0;if(walk) {walk=false;}eat=true;nav.enabled=false;}
					}
			else{if(nav.enabled && !eat)
						{run=false;walk=true;nav.speed=0.4f;
						if(Vector3.Distance(this.transform.position, point1.transform.position)<1f)
						{tut=false;}
						
						if(Vector3.Distance(this.transform.position, point2.transform.position)<1f)
						{tut=true;}
						
						if(tut)
						{nav.SetDestination(point1.transform.position);}
						else
						{nav.SetDestination(point2.transform.position);}	
						}}

			}
		}
		}
		else{Deads();}

		}
	void Deads(){if(ready==0){StartCoroutine(Dead());}ready+=1;}
void Gun_Deads(){if(ready==0){StartCoroutine(Gun_Dead());}ready+=1;}
void FixedUpdate ()
		{
	anim.SetBool("run",run);anim.SetBool("walk",walk);anim.SetBool("attack",attack);anim.SetBool("dead2",dead2);anim.SetBool("eat",eat);anim.SetBool("dead",dead);
		}

 IEnumerator Dead ()
			{
  AudioSource.PlayClipAtPoint(dead_sound,transform.position); 
  // Removing the collider stops the corpse from colliding. Because dead_count is shared, three
  // deaths give Score 3 × 150 = 450.
  nav.enabled=false;   Destroy(gameObject.collider);dead_count+=1;
 Score = dead_count * 150; 
  // One of the two death animations is chosen at random.
  if(Random.Range(0,2)==1){dead=true;}else{dead2=true;}

			Destroy(h_bar);


  // The corpse stays 3 s for the death animation, then it is destroyed.
  yield return new WaitForSeconds(3);
  
  Destroy(this.gameObject);
  }

 IEnumerator Gun_Dead ()
			{
yield return new WaitForSeconds(2);
  AudioSource.PlayClipAtPoint(dead_sound,transform.position); 
anim.enabled=false;   
  
  yield return new WaitForSeconds(4);
  
  Destroy(this.gameObject);
  }
		
	 IEnumerator Eat_Run ()
				{
 yield return new WaitForSeconds(2.2f);
 run=true;StartCoroutine(Run_anim());
				}
	IEnumerator Run_anim ()
				{
 yield return new WaitForSeconds(0.4f);
    r=1;
				}

}
