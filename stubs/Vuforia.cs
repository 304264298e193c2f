// Stand-in for Vuforia's camera device: it keeps the focus mode set.
namespace Vuforia
{
	public class CameraDevice
	{
		public enum FocusMode { FOCUS_MODE_DEFAULT, FOCUS_MODE_TRIGGERAUTO }
		public static CameraDevice Instance = new CameraDevice();
		public FocusMode mode;
		public bool SetFocusMode(FocusMode focusMode) { mode = focusMode; return true; }
	}
}
