using UnityEngine;

[System.Serializable]
public class Load : MonoBehaviour
{
	public float waitTime = 2.0f;
	
	// Update is called once per frame
	void Update () { 
		// Time.time counts from app start, so the delay includes startup time.
		if(Time.time > waitTime)
			Application.LoadLevel(1);
	}
}
