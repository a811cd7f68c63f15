// A stand-in for the Unity engine: its components, assets and services. There is no physics,
// drawing or sound; what a script sets is kept for the host to read back.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture
	{
		readonly int width;
		readonly Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			pixels = new Color[width * height];
		}

		// Coordinates past the edge repeat, as with the engine's default wrap mode.
		public void SetPixel(int x, int y, Color color) { pixels[Index(x, y)] = color; }

		public Color GetPixel(int x, int y) { return pixels[Index(x, y)]; }

		int Index(int x, int y) { return (y * width + x % width) % pixels.Length; }

		public void Apply() { }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }

		public Texture GetTexture(string propertyName) { return textures[propertyName]; }
	}

	public class MeshRenderer : Component
	{
		public Material material = new Material();
	}

	public class Sprite : Object { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class Animator : Behaviour
	{
		public List<string> triggers = new List<string>();

		public void SetTrigger(string name) { triggers.Add(name); }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play() { isPlaying = true; }
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float mass = 1;
	}

	public class Collider2D : Behaviour { }

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;
		public float pixelWidth = 800;
		public float pixelHeight = 600;

		// Orthographic: the screen's centre is the camera's position, and its height is twice orthographicSize.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unitsPerPixel = 2 * orthographicSize / pixelHeight;
			Vector3 origin = transform.position;
			return new Vector3(origin.x + (position.x - pixelWidth / 2) * unitsPerPixel,
				origin.y + (position.y - pixelHeight / 2) * unitsPerPixel, origin.z + position.z);
		}
	}

	public static class LayerMask
	{
		public static int NameToLayer(string layerName)
		{
			switch (layerName)
			{
				case "Default": return 0;
				case "GUI": return 8;
				default: return -1;
			}
		}
	}

	// The host sets which buttons and axes are held.
	public static class Input
	{
		public static HashSet<string> buttons = new HashSet<string>();
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static HashSet<string> buttonsBefore = new HashSet<string>();

		public static bool GetButton(string buttonName) { return buttons.Contains(buttonName); }

		// True in the first frame that the button is held.
		public static bool GetButtonDown(string buttonName) { return GetButton(buttonName) && !buttonsBefore.Contains(buttonName); }

		public static float GetAxis(string axisName) { return axes.GetValueOrDefault(axisName); }
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
