using UnityEngine;

/// <summary>
/// Walks the NavMeshAgent from point to point in a loop, taking the next one within 2 units as
/// NevMesh does. Pausing stops the agent.
/// </summary>
public class PatrolBehavior : MonoBehaviour {
	public	Transform[]	points;
		int	destPoint;
	private NavMeshAgent agent;

	void Start () {
		agent = GetComponent<NavMeshAgent> ();
	}

	void Update () {
		if (Score.isPausee) {
			agent.Stop ();
			return;
		}
		agent.Resume ();
		if (Vector3.Distance (points [destPoint].position, transform.position) < 2.0f) {
			destPoint = (destPoint + 1) % points.Length;
		}
		agent.SetDestination (points [destPoint].position);
	}
}
