using System;

[System.Serializable]
public class OrientationManager : global::UnityEngine.MonoBehaviour
{
    public OrientationManager ()
    {
    }

    public virtual void Start ()
    {
    }

    /// <summary>
    /// Writes the global _isPortrait shader float each frame: 0 for either landscape, 1 for either
    /// portrait. FaceUp, FaceDown and Unknown match no branch, so the last value stays in effect.
    /// </summary>
    public virtual void Update ()
    {
        if (global::UnityEngine.Input.deviceOrientation == global::UnityEngine.DeviceOrientation.LandscapeLeft) {
            global::UnityEngine.Shader.SetGlobalFloat("_isPortrait", (float)0);
        } else if (global::UnityEngine.Input.deviceOrientation == global::UnityEngine.DeviceOrientation.LandscapeRight) {
            global::UnityEngine.Shader.SetGlobalFloat("_isPortrait", (float)0);
        } else if (global::UnityEngine.Input.deviceOrientation == global::UnityEngine.DeviceOrientation.Portrait) {
            global::UnityEngine.Shader.SetGlobalFloat("_isPortrait", (float)1);
        } else if (global::UnityEngine.Input.deviceOrientation == global::UnityEngine.DeviceOrientation.PortraitUpsideDown) {
            global::UnityEngine.Shader.SetGlobalFloat("_isPortrait", (float)1);
        }
        // On Android the back button reports as the escape key, so this also quits from back.
        if (global::UnityEngine.Input.GetKey("escape")) {
            global::UnityEngine.Application.Quit();
        }
    }
    public virtual void Main ()
    {
    }
}
