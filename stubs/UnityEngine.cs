// Stand-in for the Unity engine, which can't run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour { public GameObject gameObject; public Renderer renderer => gameObject.renderer; }
	public class GameObject
	{
		public Renderer renderer = new Renderer();
		public Camera camera = new Camera();
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		/// <summary>
		/// When no component has the method, this stub skips it silently, unlike Unity, which logs
		/// an error by default.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
	public class Camera { public bool enabled = true; }
	public class Renderer { public bool enabled; public Material material = new Material(); }
	public class Material { public Color color; public Texture2D mainTexture; }
	public struct Color { public float a; }
	public class Texture2D { public string name; }
	public static class Time { public static float time, deltaTime; }
	public enum DeviceOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight }
	public enum TouchPhase { Began, Ended }
	public struct Touch { public TouchPhase phase; }
	public static class Input
	{
		public static DeviceOrientation deviceOrientation;
		public static List<Touch> touches = new List<Touch>();
		public static List<string> keys;
		public static int touchCount => touches.Count;
		public static Touch GetTouch(int index) => touches[index];
		public static bool GetKey(string name) => keys.Contains(name);
	}
	public static class Application
	{
		public static int loadedLevel;
		public static bool isPlaying = true;
		/// <summary>
		/// This stub only records the index, whereas Unity loads the scene's objects; here Program
		/// picks the object set.
		/// </summary>
		public static void LoadLevel(int index) => loadedLevel = index;
		public static void Quit() => isPlaying = false;
	}
	public static class Shader
	{
		public static Dictionary<string, float> globals = new Dictionary<string, float>();
		public static void SetGlobalFloat(string name, float value) => globals[name] = value;
	}
	public static class Random
	{
		static System.Random generator = new System.Random();
		public static int Range(int min, int max) => generator.Next(min, max);
	}
	public static class Mathf
	{
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
		public static float Abs(float f) => Math.Abs(f);
	}
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}
