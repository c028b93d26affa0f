/*
 * Makes a NavMeshAgent run back and forth between safetypoint and safetypoint2, looping the run
 * clip at 1.3 speed. run_bool picks the current target and flips when the agent comes within 2
 * units of it. While Score.isPausee is set, the agent is stopped, the run clip speed drops to 0
 * and the Rigidbody's position and rotation are frozen.
 */
using UnityEngine;

public class NevMeshInstan : MonoBehaviour {
	public	Transform	model;
	public	Transform	safetypoint;
	public	Transform	safetypoint2;
	public	AnimationClip	walk;
	public	AnimationClip	idle;
	public	AnimationClip	run;
	public	bool	run_bool = true;
		
	private NavMeshAgent agent;
	// Use this for initialization
	void Start () {
		agent = GetComponent<NavMeshAgent>();
	
	}
	
	// Update is called once per frame
	void Update () {
		if (!Score.isPausee) {
			if(run_bool)
			{
				agent.Resume();
				float distance = Vector3.Distance (safetypoint.position, transform.position);
		
				// The flip takes effect next frame; this frame still targets the point just
				// reached.
				if (distance < 2.0f) {
					run_bool = false;
				}
		
				agent.SetDestination (safetypoint.position);
				model.GetComponent<Animation> () [run.name].wrapMode = WrapMode.Loop;
				GetComponent<Animation> ().Play (run.name);
				GetComponent<Animation> () ["run"].speed = 1.3f;
			}
			else{
				agent.Resume();
				float distance = Vector3.Distance (safetypoint2.position, transform.position);
		
				if (distance < 2.0f) {
					// With run_bool back to true, the next frame heads to safetypoint again,
					// closing the loop between the two points.
					run_bool = true;
				}
		
				agent.SetDestination (safetypoint2.position);
				model.GetComponent<Animation> () [run.name].wrapMode = WrapMode.Loop;
				GetComponent<Animation> ().Play (run.name);
				GetComponent<Animation> () ["run"].speed = 1.3f;

			}
		} else {
			agent.Stop ();
			GetComponent<Animation> () ["run"].speed = 0f;
			GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation;
		}
	
	}
}
