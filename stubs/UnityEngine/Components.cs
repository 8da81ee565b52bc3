// Stand-in for the Unity engine (not Unity's code): the plain components that the scripts read and
// write. There is no physics or rendering: they keep their values.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Component
	{
	}

	public class Collider2D : Component
	{
	}

	public class Collision2D
	{
		public GameObject gameObject;

		public Collision2D(GameObject other)
		{
			gameObject = other;
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	public class TextMesh : Component
	{
		public string text;
	}

	// Keeps its parameters; a trigger stays set until it is reset.
	public class Animator : Component
	{
		readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();
		public float speed = 1;

		public void SetTrigger(string name)
		{
			parameters[name] = true;
		}

		public void ResetTrigger(string name)
		{
			parameters[name] = false;
		}

		public void SetBool(string name, bool value)
		{
			parameters[name] = value;
		}

		public bool GetBool(string name)
		{
			return parameters.TryGetValue(name, out bool value) && value;
		}
	}

	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
		public Vector2 sizeDelta;
	}

	public static class RectTransformUtility
	{
		// The rectangle's centre stands at its object's position on the screen.
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = new Vector2(screenPoint.x - rect.transform.position.x, screenPoint.y - rect.transform.position.y);
			return true;
		}
	}
}
