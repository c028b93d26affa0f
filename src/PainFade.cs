/*
 * FadeIn puts a one-pixel texture of the given colour on painFadeObj's GUITexture and then starts
 * DoFade. DoFade works on this object's own GUITexture: it drives the alpha from 1 down to 0 over
 * fadeLength seconds, then destroys this object and that GUITexture's texture.
 */
using UnityEngine;
using System.Collections;

public class PainFade : MonoBehaviour {
	
	[HideInInspector]
	public GameObject painFadeObj;
	
	public void FadeIn (Color color, float fadeLength)
	{
		Texture2D tex = new Texture2D(1,1);
		tex.SetPixel(0, 0, color);
		tex.Apply();

		painFadeObj.layer = 14;
		painFadeObj.AddComponent<GUITexture>();
		painFadeObj.transform.position = new Vector3(0.5f, 0.5f, 1000.0f);
		painFadeObj.GetComponent<GUITexture>().texture = tex;
		
		StartCoroutine(DoFade(fadeLength, true));
	}

	IEnumerator DoFade (float fadeLength, bool destroyTexture)
	{	
		//Sets texture to transparent
		Vector4 tempColorVec = GetComponent<GUITexture>().color;
		tempColorVec.w = 0.0f;
		GetComponent<GUITexture>().color = tempColorVec;

		float time = 0.0f;
		
		while(time < fadeLength)
		{
			time += Time.deltaTime;
			
			// InverseLerp with its ends swapped gives 1 - time/fadeLength, clamped to 0..1; with
			// fadeLength 2 and time 0.5 the alpha is 0.75, and it reaches 0 once time passes
			// fadeLength.
			tempColorVec.w = Mathf.InverseLerp(fadeLength, 0.0f, time);
			GetComponent<GUITexture>().color = tempColorVec;
		
			yield return 0;
		}

		// Destroy is deferred to the end of the frame, so the GUITexture can still be read on the
		// next lines to free its runtime-created texture.
		Destroy(gameObject);
		
		if(destroyTexture)
			Destroy(GetComponent<GUITexture>().texture);

	}
}
