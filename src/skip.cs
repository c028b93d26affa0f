using UnityEngine;

/// <summary>
/// Both hooks are empty, so this component does nothing at run time.
/// </summary>
public class skip : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
