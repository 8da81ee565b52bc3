// Stand-in for the Unity engine (not Unity's code): components, the transform, and MonoBehaviour
// with its coroutines started and stopped by name.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : class
		{
			T found = gameObject.GetComponent<T>();
			if (found != null)
			{
				return found;
			}
			foreach (Transform child in transform.children)
			{
				if (child.gameObject.activeInHierarchy && (found = child.GetComponentInChildren<T>()) != null)
				{
					return found;
				}
			}
			return null;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		// Moves in local space: the translation is turned by the object's rotation.
		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool pending = true;
		internal bool awoken;
		internal bool started;
		internal bool enabledNow;
		internal List<Host.Routine> routines = new List<Host.Routine>();

		// Starts this behaviour's IEnumerator method of that name and runs it to its first yield.
		public void StartCoroutine(string methodName)
		{
			Host.StartRoutine(this, methodName);
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Host.Routine r in routines)
			{
				if (r.name == methodName)
				{
					r.done = true;
				}
			}
		}
	}
}
