using System;
using UnityEngine;

[System.Serializable]
public class OrientationManager : MonoBehaviour
{
    public OrientationManager ()
    {
    }

    public virtual void Start ()
    {
    }

    /// <summary>
    /// Runs every frame and publishes orientation to all shaders via the global float _isPortrait,
    /// 1 for either portrait orientation and 0 for either landscape one.
    /// </summary>
    public virtual void Update ()
    {
        // FaceUp, FaceDown and Unknown match no branch, so the last value set stays in effect.
        if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft) {
            Shader.SetGlobalFloat("_isPortrait", 0);
        } else if (Input.deviceOrientation == DeviceOrientation.LandscapeRight) {
            Shader.SetGlobalFloat("_isPortrait", 0);
        } else if (Input.deviceOrientation == DeviceOrientation.Portrait) {
            Shader.SetGlobalFloat("_isPortrait", 1);
        } else if (Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown) {
            Shader.SetGlobalFloat("_isPortrait", 1);
        }
        // This checks every frame, so holding escape quits the application.
        if (Input.GetKey("escape")) {
            Application.Quit();
        }
    }
    public virtual void Main ()
    {
    }
}
