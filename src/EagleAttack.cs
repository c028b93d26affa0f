/*
 * Flies an eagle through four waypoints in turn, turning it to face each one and playing a run or
 * attack clip, and destroys it at the last. counter holds the phase: 1 heads for RunTarget, 2 for
 * Attacktarget, 3 for EscapePoint and 4 for DestroyPoint. Nothing moves while Score.isPausee,
 * TimerClass3.failss or TimerClass3.next is set. Once past phase 1, the rabbit is swapped for its
 * injured version, and reaching phase 4 adds one to TimerClass3.enemyLength.
 */
using UnityEngine;

public class EagleAttack : MonoBehaviour {
	public AnimationClip Run,Run2,Attack;
	public float speed;
	public Transform model;
	private Transform _me;
	public Transform RunTarget,DestroyPoint,EscapePoint,Attacktarget;
	public GameObject Rabbit,RabbitInjured;
	private int counter = 1;
	/// <summary>
	/// Makes sure enemyLength is incremented only on the first frame that counter is 4.
	/// </summary>
	private bool attack = true;
	void Start ()
	{
		counter = 1;
		model.GetComponent<Animation> () [Run.name].wrapMode = WrapMode.Loop;
		model.GetComponent<Animation> () [Run2.name].wrapMode = WrapMode.Loop;
		model.GetComponent<Animation> () [Attack.name].wrapMode = WrapMode.Loop;

				// Shows the unhurt rabbit at spawn. Rabbit must be assigned whenever RabbitInjured
				// is.
				if( RabbitInjured != null)
				{
				RabbitInjured.SetActive(false);
				Rabbit.SetActive(true);
				}
		if (!_me) 
		{
			_me = transform;
		}
	}

	void Update ()
	{
		if(Score.isPausee == false && TimerClass3.failss == false && TimerClass3.next == false)
		{
				if(counter == 1)
				{
					float step = speed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, RunTarget.position, step);

					// Slerp by Time.deltaTime*9 covers a fixed share of the remaining turn each
					// frame, about 15 percent at 60 frames per second, so the turn eases in.
					_me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(RunTarget.position - _me.position) , Time.deltaTime *9);

					GetComponent<Animation>().Play(Run.name);

				}
				if(counter == 2)
				{
					float step = speed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, Attacktarget.position, step);

					_me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(Attacktarget.position - _me.position) , Time.deltaTime *9);

					GetComponent<Animation>()[Attack.name].speed = 0.3f;
					
					GetComponent<Animation>().Play(Attack.name);
					
					
				}
				if(counter == 3)
				{
					float step = speed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, EscapePoint.position, step);

					_me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(EscapePoint.position - _me.position) , Time.deltaTime *9);
					
					GetComponent<Animation>().Play(Run2.name);
				}
				if(counter == 4)
				{
					float step = speed * Time.deltaTime;
					transform.position = Vector3.MoveTowards(transform.position, DestroyPoint.position, step);

					_me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(DestroyPoint.position - _me.position) , Time.deltaTime *9);

					GetComponent<Animation>().Play(Run2.name);

				}
				
				// MoveTowards lands exactly on the target once the step exceeds the remaining
				// distance, so these comparisons, which Unity's Vector3 equality makes
				// approximately, succeed on arrival. The new phase moves from the next frame.
				if(transform.position == RunTarget.position)
				{
					counter = 2;
				}
				
				if(transform.position == Attacktarget.position )
				{
					counter = 3;
				}
			
				if(transform.position == EscapePoint.position )
				{
					counter = 4;
				}
				if(transform.position == DestroyPoint.position )
				{
						counter = 5;
						// Destroy takes effect only at the end of the frame, so the rest of this
						// Update still runs with counter at 5.
						Destroy(gameObject);
				}
				if( counter != 1 && RabbitInjured != null)
				{
					RabbitInjured.SetActive(true);
					Rabbit.SetActive(false);
				}
				if( counter == 4 && attack == true  )
				{
					TimerClass3.enemyLength = TimerClass3.enemyLength+1;
					attack = false;
				}
		                }
	}
}
