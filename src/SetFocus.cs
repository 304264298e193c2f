/*
 * Triggers one Vuforia autofocus when this object's camera is enabled and a one-finger touch lifts
 * within clickSpeed seconds of touching down.
 */
using UnityEngine;

[System.Serializable]
public class SetFocus : MonoBehaviour 
{
	public float clickSpeed = 0.5f;
	private float tempTime;
	
	// Update is called once per frame
	void Update () 
	{
		if(gameObject.camera.enabled ) 
		{
			int touchCount = Input.touchCount; 
			
			if(touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Began)
		    {
				tempTime = Time.time;
				return;
		    }
		
		    // Uses the touch-down time stored above, e.g. down at 3.0 and up at 3.3 focuses with
		    // clickSpeed 0.5.
		    if (touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Ended && Mathf.Abs(Time.time - tempTime) < clickSpeed)
			{
				Focus();
		    }
		}
	}
	
	public void Focus()
	{
		Debug.Log("focusing...");
		Vuforia.CameraDevice.Instance.SetFocusMode(Vuforia.CameraDevice.FocusMode.FOCUS_MODE_TRIGGERAUTO);
	}
}
