// Plays the Unity player: two levels, a frame per input line.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Each input line is one frame: the first word is an absolute timestamp in seconds, and any
/// further words count as held keys. Each key word may also name a device orientation or a touch
/// phase.
/// </summary>
public class Program
{
	public static void Frame(string line, params GameObject[] level)
	{
		var words = line.Split(' ');
		// The timestamp is absolute, so deltaTime is the gap from the last frame. For example, at
		// time 1.9 the line "2.1" gives deltaTime 0.2 and time 2.1.
		Time.deltaTime = float.Parse(words[0]) - Time.time;
		Time.time += Time.deltaTime;
		Input.keys = words.Skip(1).ToList();
		// Touches are cleared here, so a touch phase word applies only to the frame of its own
		// line.
		Input.touches.Clear();
		foreach (var word in Input.keys) {
			if (Enum.TryParse(word, out DeviceOrientation orientation))
				Input.deviceOrientation = orientation;
			if (Enum.TryParse(word, out TouchPhase phase))
				Input.touches.Add(new Touch { phase = phase });
		}
		foreach (var gameObject in level) {
			// The word "found" switches on every renderer in the level for this frame before
			// Update runs, so components see the state within the same frame.
			gameObject.renderer.enabled = Input.GetKey("found");
			gameObject.SendMessage("Update");
		}
	}

	public static void Main()
	{
		GameObject arCamera = new GameObject(), poster = new GameObject();
		arCamera.AddComponent<OrientationManager>();
		arCamera.AddComponent<SetFocus>();
		poster.AddComponent<RandomizePoster>().posterImages = new[] { new Texture2D { name = "poster1" }, new Texture2D { name = "poster2" } };
		GameObject[][] levels = { new[] { new GameObject().AddComponent<Load>().gameObject }, new[] { arCamera, poster } };
		// The loop ends at end of input or once Application.Quit clears isPlaying. The level is
		// read again for each line, so a LoadLevel call switches the active objects from the next
		// line on.
		for (string line; Application.isPlaying && (line = Console.ReadLine()) != null;) {
			Frame(line, levels[Application.loadedLevel]);
			// Prints the level, every shader global as a key-value pair, the poster's texture name
			// or "none", and its alpha to two decimals.
			Console.WriteLine("level {0} {1} {2} {3:F2}", Application.loadedLevel, string.Join(" ", Shader.globals), poster.renderer.material.mainTexture?.name ?? "none", poster.renderer.material.color.a);
		}
	}
}
