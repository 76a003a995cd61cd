// Stand-in for Unity 4's engine (UnityEngine.dll): the built-in components the scripts use. Plain:
// no nav mesh, no physics engine, no sound, no rendering; each does just the work named below.
using System.Collections.Generic;

namespace UnityEngine {

	// Walks its transform straight toward the destination at speed units a second while enabled,
	// and stops exactly on it.
	public class NavMeshAgent : Behaviour {
		public float speed = 3.5f;
		Vector3 destination;
		bool hasPath;

		public void SetDestination (Vector3 target) {
			destination = target;
			hasPath = true;
		}

		internal void Move (float deltaTime) {
			if (!hasPath) {
				return;
			}
			Vector3 from = transform.position;
			float distance = Vector3.Distance(from, destination);
			float step = speed * deltaTime;
			if (step >= distance) {
				transform.position = destination;
			} else if (step > 0f) {
				float k = step / distance;
				transform.position = new Vector3(from.x + (destination.x - from.x) * k, from.y + (destination.y - from.y) * k, from.z + (destination.z - from.z) * k);
			}
		}
	}

	public class Animator : Behaviour {
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool (string name, bool value) {
			bools[name] = value;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
		}
	}

	public class Material : Object {
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	// Bounds are a unit box centred on the object.
	public class Collider : Component {
		public bool enabled = true;

		public Vector3 ClosestPointOnBounds (Vector3 point) {
			Vector3 c = transform.position;
			return new Vector3(Mathf.Clamp(point.x, c.x - 0.5f, c.x + 0.5f), Mathf.Clamp(point.y, c.y - 0.5f, c.y + 0.5f), Mathf.Clamp(point.z, c.z - 0.5f, c.z + 0.5f));
		}
	}

	public class BoxCollider : Collider {
	}

	public class Rigidbody : Component {
		public Vector3 velocity;

		// Pushes away from the centre, full force at the centre and none at the radius.
		public void AddExplosionForce (float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier) {
			Vector3 p = transform.position;
			float distance = Vector3.Distance(p, explosionPosition);
			if (distance >= explosionRadius || distance == 0f) {
				return;
			}
			float k = explosionForce * (1f - distance / explosionRadius) / distance;
			velocity = new Vector3(velocity.x + (p.x - explosionPosition.x) * k, velocity.y + (p.y - explosionPosition.y) * k, velocity.z + (p.z - explosionPosition.z) * k);
		}
	}

	public class ParticleEmitter : Component {
		public bool emit;
	}

	public class GUITexture : Behaviour {
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
	}

	public static class Physics {
		public static Collider[] OverlapSphere (Vector3 position, float radius) {
			List<Collider> found = new List<Collider>();
			foreach (GameObject go in Engine.Live()) {
				foreach (Component c in go.components) {
					Collider hit = c as Collider;
					if (hit && hit.enabled && Vector3.Distance(hit.ClosestPointOnBounds(position), position) <= radius) {
						found.Add(hit);
					}
				}
			}
			return found.ToArray();
		}
	}
}
