/*
 * Whenever the renderer switches from disabled to enabled, shows a random poster texture at full
 * opacity, then fades its alpha toward zero every frame.
 */
using UnityEngine;

[System.Serializable]
public class RandomizePoster : MonoBehaviour 
{
	private bool rendererState;
	public Texture2D[] posterImages;
	public float fadeOnSpeed = 1.0f;
	
	// Update is called once per frame
	void Update () 
	{
		if(rendererState == false && renderer.enabled)
		{
			float a = 1.0f;
			Color tempColor = renderer.material.color;
			tempColor.a = a;
			renderer.material.color =  tempColor;
			renderer.material.mainTexture = posterImages[Random.Range(0, posterImages.Length)];	
		}
		
		// Moves alpha a fixed fraction of the remaining gap each frame, e.g. 1 * 0.02 s takes 1.0
		// to 0.98.
		float temp = Mathf.Lerp(renderer.material.color.a, 0, fadeOnSpeed * Time.deltaTime);
		Color oldColor = renderer.material.color;
		oldColor.a = temp;
		renderer.material.color =  oldColor;
		// Remembered so the reset above runs only on the frame the renderer becomes enabled.
		rendererState = renderer.enabled;
	}
}
