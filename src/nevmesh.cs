using UnityEngine;

public class NevMesh : MonoBehaviour {
	public	Transform	model;
	public	Transform	safetypoint;
	public	AnimationClip	walk;
	public	AnimationClip	idle;
	public	AnimationClip	run;
		
	private NavMeshAgent agent;
	// Use this for initialization
	void Start () {
		agent = GetComponent<NavMeshAgent>();
	
	}
	
	// Update is called once per frame
	void Update () {
		// While not paused, the agent is resumed every frame and sent to safetypoint until it is
		// within 2 units of it. Pausing stops it and freezes the Rigidbody's position and rotation.
		if (!Score.isPausee) {
						agent.Resume ();
						float distance = Vector3.Distance (safetypoint.position, transform.position);
	
						// Within 2 units of safetypoint the idle clip is set to loop and played.
						if (distance < 2.0f) {
								model.GetComponent<Animation> () [idle.name].wrapMode = WrapMode.Loop;
								GetComponent<Animation> ().Play (idle.name);
								return;
						}
		
						agent.SetDestination (safetypoint.position);
						model.GetComponent<Animation> () [run.name].wrapMode = WrapMode.Loop;
						GetComponent<Animation> ().Play (run.name);
						GetComponent<Animation> () ["run"].speed = 1.3f;
				} else {
						agent.Stop ();
						// A speed of 0 holds the run clip on its current frame while paused.
						// Unpausing sets it back to 1.3.
						GetComponent<Animation> () ["run"].speed = 0f;
						GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation;
				}

	}
}
