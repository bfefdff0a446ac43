// Stand-in for the Unity engine's Input and Screen: one finger and the left mouse button, set by the
// host between frames, and the screen size the host gives.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public int fingerId;
		public TouchPhase phase;
	}

	public static class Input
	{
		static readonly List<Touch> touches = new List<Touch>();
		static bool held, down;

		public static int touchCount
		{
			get { return touches.Count; }
		}

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && held;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && down;
		}

		/// <summary>The finger stays on the screen in every frame until the next touch or Release.</summary>
		public static void SetTouch(Touch touch)
		{
			touches.Clear();
			touches.Add(touch);
		}

		public static void Release()
		{
			touches.Clear();
		}

		public static void SetMouse(bool pressed)
		{
			down = pressed && !held;
			held = pressed;
		}

		/// <summary>After a frame a new touch is held still, an ended one is lifted, a press is no longer new.</summary>
		internal static void EndFrame()
		{
			down = false;
			touches.RemoveAll(t => t.phase == TouchPhase.Ended);
			for (int i = 0; i < touches.Count; i++)
				if (touches[i].phase == TouchPhase.Began)
					touches[i] = new Touch { position = touches[i].position, fingerId = touches[i].fingerId, phase = TouchPhase.Stationary };
		}
	}

	public static class Screen
	{
		public static int width, height;
		public static bool lockCursor;
	}
}
