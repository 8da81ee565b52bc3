// Stand-in for the Unity engine (not Unity's code): what the engine does for a scene. The host (the
// example or a test) builds objects, wires their fields, then runs frames here: awakening, Start,
// FixedUpdate, Update, coroutines, and at the end of a frame destruction and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine
{
	public static class Host
	{
		public const float FrameTime = 1f / 60f;
		public static readonly List<string> Log = new List<string>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Object> destroyQueue = new List<Object>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static int frame;
		internal static double time;
		internal static string sceneToLoad;

		internal class Routine
		{
			public string name;
			public IEnumerator body;
			public double resumeAt;
			public int startFrame;
			public bool done;
		}

		public static void Frame(int count = 1)
		{
			for (int i = 0; i < count; i++)
			{
				frame++;
				// Every frame here lasts exactly 1/60 second times timeScale; Unity measures the
				// real time of each frame instead.
				Time.deltaTime = FrameTime * Time.timeScale;
				time += Time.deltaTime;
				AwakePending();
				foreach (MonoBehaviour b in behaviours.ToArray())
				{
					if (Runs(b) && !b.started)
					{
						b.started = true;
						Call(b, "Start", null);
					}
				}
				// FixedUpdate runs once per frame here; Unity runs it on its own fixed step (0.02
				// s by default), so it may run zero, one or several times in a frame.
				Each("FixedUpdate");
				Each("Update");
				foreach (MonoBehaviour b in behaviours.ToArray())
				{
					foreach (Routine r in b.routines.ToArray())
					{
						if (!r.done && Runs(b) && r.startFrame < frame && time >= r.resumeAt - 1e-6)
						{
							Step(b, r);
						}
					}
					b.routines.RemoveAll(r => r.done);
				}
				EndOfFrame();
				Input.down.Clear();
				Input.up.Clear();
			}
		}

		public static void Press(KeyCode key)
		{
			Input.held.Add(key);
			Input.down.Add(key);
		}

		public static void Release(KeyCode key)
		{
			Input.held.Remove(key);
			Input.up.Add(key);
		}

		// Removes every object and resets time, timeScale, keys and the log (for tests).
		public static void Clear()
		{
			foreach (GameObject go in objects)
			{
				go.destroyed = true;
			}
			objects.Clear();
			behaviours.Clear();
			destroyQueue.Clear();
			Log.Clear();
			Input.held.Clear();
			Input.down.Clear();
			Input.up.Clear();
			time = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			sceneToLoad = null;
			Advertisement.initialised = false;
			Application.loadedLevel = 0;
			Application.loadedLevelName = "";
		}

		static bool Runs(MonoBehaviour b)
		{
			return b.enabledNow && !b.destroyed && b.gameObject.activeInHierarchy;
		}

		static void Each(string message)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.started && Runs(b))
				{
					Call(b, message, null);
				}
			}
		}

		/// <summary>
		/// Behaviours get Awake and OnEnable at the start of the next frame; Unity calls them
		/// inside AddComponent when the object is active.
		/// </summary>
		static void AwakePending()
		{
			for (int i = 0; i < behaviours.Count; i++)
			{
				MonoBehaviour b = behaviours[i];
				if (b.pending)
				{
					b.pending = false;
					if (b.gameObject.activeInHierarchy && !b.destroyed)
					{
						Enable(b);
					}
				}
			}
		}

		static void Enable(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake", null);
			}
			if (!b.enabledNow && !b.destroyed && b.gameObject.activeInHierarchy)
			{
				b.enabledNow = true;
				Call(b, "OnEnable", null);
			}
		}

		static void Disable(MonoBehaviour b)
		{
			if (b.enabledNow)
			{
				b.enabledNow = false;
				b.routines.ForEach(r => r.done = true);
				b.routines.Clear();
				Call(b, "OnDisable", null);
			}
		}

		// SetActive: enabling calls Awake (once) and OnEnable at once on objects already past their
		// first frame; disabling calls OnDisable and stops the coroutines of the whole subtree.
		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour b && !b.pending)
				{
					if (nowActive)
					{
						Enable(b);
					}
					else
					{
						Disable(b);
					}
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				if (child.gameObject.activeSelf)
				{
					ActiveChanged(child.gameObject, nowActive);
				}
			}
		}

		internal static void QueueDestroy(Object obj)
		{
			if (obj is object && !obj.destroyed && !destroyQueue.Contains(obj))
			{
				destroyQueue.Add(obj);
			}
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object obj = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				if (obj is GameObject go)
				{
					DestroyNow(go);
				}
			}
			if (sceneToLoad != null)
			{
				string scene = sceneToLoad;
				sceneToLoad = null;
				foreach (GameObject go in objects.ToArray())
				{
					if (!go.kept && go.transform.parent == null)
					{
						DestroyNow(go);
					}
				}
				Application.SetLoaded(scene);
			}
		}

		static void DestroyNow(GameObject go)
		{
			if (go.destroyed)
			{
				return;
			}
			foreach (Transform child in go.transform.children.ToArray())
			{
				DestroyNow(child.gameObject);
			}
			foreach (Component c in go.components)
			{
				if (c is MonoBehaviour b)
				{
					Disable(b);
					if (b.awoken)
					{
						Call(b, "OnDestroy", null);
					}
					behaviours.Remove(b);
				}
				c.destroyed = true;
			}
			go.destroyed = true;
			objects.Remove(go);
			go.transform.parent = null;
		}

		// Copies the object, its children and its components' fields; the copies are awoken on the
		// next frame.
		internal static GameObject Clone(GameObject original, Transform parent)
		{
			// Unity's Instantiate calls Awake and OnEnable at once, copies only serialized fields,
			// and points references inside the copied hierarchy at the copies. This copies every
			// field as it stands, so such references still lead to the original.
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.tag = original.tag;
			copy.active = original.active;
			copy.transform.position = original.transform.position;
			copy.transform.rotation = original.transform.rotation;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.parent = parent;
			foreach (Component c in original.components)
			{
				if (c is Transform)
				{
					continue;
				}
				Component clone = (Component)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
				clone.gameObject = copy;
				copy.components.Add(clone);
				if (clone is MonoBehaviour b)
				{
					b.pending = true;
					b.awoken = false;
					b.started = false;
					b.enabledNow = false;
					b.routines = new List<Routine>();
					behaviours.Add(b);
				}
			}
			foreach (Transform child in original.transform.children)
			{
				Clone(child.gameObject, copy.transform);
			}
			return copy;
		}

		internal static void StartRoutine(MonoBehaviour b, string methodName)
		{
			MethodInfo m = Find(b.GetType(), methodName);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.Log(b.GetType().Name + ": coroutine '" + methodName + "' not found");
				return;
			}
			Routine r = new Routine { name = methodName, body = (IEnumerator)m.Invoke(b, null), startFrame = frame };
			b.routines.Add(r);
			Step(b, r);
		}

		// Runs the coroutine to its next yield; WaitForSeconds waits scaled time, anything else one frame.
		static void Step(MonoBehaviour b, Routine r)
		{
			try
			{
				if (!r.body.MoveNext())
				{
					r.done = true;
					return;
				}
			}
			catch (Exception e)
			{
				r.done = true;
				Debug.Log(b.GetType().Name + "." + r.name + ": " + e.GetType().Name + ": " + e.Message);
				return;
			}
			r.startFrame = frame;
			r.resumeAt = time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
		}

		internal static void Call(MonoBehaviour b, string methodName, object value)
		{
			MethodInfo m = Find(b.GetType(), methodName);
			if (m == null)
			{
				return;
			}
			try
			{
				m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(b.GetType().Name + "." + methodName + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}

		static MethodInfo Find(Type type, string methodName)
		{
			if (!methods.TryGetValue((type, methodName), out MethodInfo found))
			{
				for (Type t = type; t != null && found == null; t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == methodName && m.GetParameters().Length <= 1)
						{
							found = m;
							break;
						}
					}
				}
				methods[(type, methodName)] = found;
			}
			return found;
		}
	}
}
