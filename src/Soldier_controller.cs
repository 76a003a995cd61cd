/*
 * Drives a soldier that hunts an object tagged "Zombi". Update picks one of three behaviours each
 * frame: patrol between point1 and point2, walk to Eda and eat, or chase and shoot a zombie it
 * sees. It records the choice in the run, walk, turn, attack and eat flags, which FixedUpdate
 * copies to the Animator, and coroutines flip them later on timers. Once hp drops below 1, Update
 * calls Deads every frame.
 */
using UnityEngine;
using System.Collections;

public class Soldier_controller : MonoBehaviour {
private Animator anim;
private NavMeshAgent nav;
private bool run,turn;
public bool walk;
private bool attack,dead2;
public bool eat;
public bool dead;
public float hp;
public float hp2,seeDistance = 30f,attackDistance = 3f;
int r;
public GameObject target,Eda,Flash_light;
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
	void Start () 
		{
	hp = 100f;hp2 = 100f;ready = 0;offset = -0.5f;
    anim = transform.GetComponent<Animator>();
    nav = GetComponent<NavMeshAgent>();
	target = GameObject.FindWithTag("Zombi");
		}

/// <summary>
/// Scrolls the health bar texture by the hp lost since the last hit, with hp2 holding the previous
/// hp. Offset starts at -0.5, so a 10-point hit moves it to -0.4.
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

		// The lookup repeats each frame while no target exists, so a zombie that appears later is
		// picked up.
		if(!target){target = GameObject.FindWithTag("Zombi");}
		if(target==null)
		{attack=false;walk = true;run=false;nav.enabled=true;nav.SetDestination(point2 .transform.position);}


		if(hp>=1)
		{
		if(eat && !audio.isPlaying){audio.clip=eat_sound[Random.Range(0,eat_sound.Length)];audio.Play();}
		if(!target)
		{
		// Arrival is within 1 unit of the point being walked to, so it fires once a visit.
		if(tut&&Vector3.Distance(this.transform.position, point1.transform.position)<1f)
		{tut=false;walk=false;nav.speed=0;turn=true;StartCoroutine(Stop());}
		if(!tut&&Vector3.Distance(this.transform.position, point2.transform.position)<1f)
		{tut=true;walk=false;nav.speed=0;turn=true;StartCoroutine(Stop());}
		// tut names the current patrol goal and flips on each arrival, so the soldier shuttles
		// between the two points.
		if(tut)
		{nav.SetDestination(point1.transform.position);}
		else
		{nav.SetDestination(point2.transform.position);}
		}
		if(target)
		{
		// A zombie below 1 hp counts as dead and is ignored.
		if(Vector3.Distance(transform.position, target.transform.position)<seeDistance && target.GetComponent<Zombi_controller>().hp>=1)
			{
			
			if(nav.enabled)
			{
			nav.SetDestination(target.transform.position);nav.speed=3.5f;run=true;
			if(!audio.isPlaying){audio.clip=run_sound[Random.Range(0,run_sound.Length)];audio.Play();}
			}
			if(walk){nav.SetDestination(target.transform.position);walk=false;}

			if(Vector3.Distance(transform.position, target.transform.position)<attackDistance)
			     {attack=true;
				// Fires at most once each 0.3 s, sending 10 damage and showing Flash_light, which
				// Flash hides 0.05 s later.
				if(Time.time>time)
				{time = Time.time + 0.3f;target .SendMessage ("ApplyDamage", 10, SendMessageOptions.DontRequireReceiver);Flash_light.SetActive(true);StartCoroutine(Flash());}
				// With the default attackDistance of 3, any target in attack range is also inside
				// 4, so the soldier stops its agent and shoots standing still.
				if(Vector3.Distance(transform.position, target.transform.position)<4f)
				{nav.enabled=false;if(!audio.isPlaying){audio.clip=attack_sound[Random.Range(0,attack_sound.Length)];audio.Play();}}
				}
			else
			{attack=false;if(!eat&&run){nav.enabled=true;}}
	
			// Seeing a zombie ends eating. Eat_Run sets run after 2.2 s, and only then does the
			// out-of-range branch re-enable the agent that reaching Eda disabled.
			if(eat){eat=false;StartCoroutine(Eat_Run());}
			
			}
		else{if(nav.enabled && Eda) {run=false;walk=true;
				if(!audio.isPlaying){audio.clip=walk_sound[Random.Range(0,walk_sound.Length)];audio.Play();}
				nav.speed=2.5f;
				nav.SetDestination(Eda.transform.position);
				    // Within 1 unit of Eda it stops the agent and starts eating until a zombie is
				    // seen.
				    if(Vector3.Distance(transform.position, Eda.transform.position)<1f)
			      		{r=0;if(walk) {walk=false;}eat=true;nav.enabled=false;}
					}
			else{if(nav.enabled && !eat||target==null)
						{
						run=false;walk=true;
						if(tut&&Vector3.Distance(this.transform.position, point1.transform.position)<1f)
						{tut=false;walk=false;nav.speed=0;turn=true;StartCoroutine(Stop());}
						if(!tut&&Vector3.Distance(this.transform.position, point2.transform.position)<1f)
						{tut=true;walk=false;nav.speed=0;turn=true;StartCoroutine(Stop());}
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

/// <summary>
/// ready counts calls, so only the first call starts the death coroutine.
/// </summary>
void Deads(){if(ready==0){StartCoroutine(Dead());}ready+=1;}
void Gun_Deads(){if(ready==0){StartCoroutine(Gun_Dead());}ready+=1;}
void FixedUpdate ()
		{
	anim.SetBool("run",run);anim.SetBool("walk",walk);anim.SetBool("turn",turn);anim.SetBool("attack",attack);anim.SetBool("dead2",dead2);anim.SetBool("eat",eat);anim.SetBool("dead",dead);
		}

 IEnumerator Dead ()
			{
  AudioSource.PlayClipAtPoint(dead_sound,transform.position); 
  nav.enabled=false;   
  
  if(Random.Range(0,2)==1){dead=true;}else{dead2=true;}

Destroy(h_bar);

  yield return new WaitForSeconds(4);
  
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
IEnumerator Flash ()
				{
 yield return new WaitForSeconds(0.05f);
    Flash_light.SetActive(false);
				}

	/// <summary>
	/// Pauses patrol on arrival. Turning lasts 1.023 s, then walking resumes, and the zeroed speed
	/// is restored to 2 a second later.
	/// </summary>
	IEnumerator Stop ()
				{
 yield return new WaitForSeconds(1.023f);
	 turn=false;walk=true;
yield return new WaitForSeconds(1);
	 nav.speed=2;
				}

}
