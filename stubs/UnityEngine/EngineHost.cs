/*
 * Not part of the engine: the small entry a host program uses to play the engine's part. It keeps
 * the scene's objects, runs frames (FixedUpdate, Update, the coroutines, LateUpdate, OnGUI on the
 * enabled behaviours of active objects, Start before any of them), loads the scene that
 * Application.LoadLevel named at the end of the frame through the registered loader, and clears
 * everything for tests. An exception a script throws is logged and the frame goes on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		/// <summary>Builds the named scene; the host registers it.</summary>
		public static Action<string> sceneLoader;
		/// <summary>What the last OnGUI drew.</summary>
		public static List<GUIRecord> screen = new List<GUIRecord>();
		internal static string pendingLevel;
		private static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<Routine> routines = new List<Routine>();
		private static double clock;
		private static int frameCount;

		private class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double until;
			public WWW download;
		}

		/// <summary>Runs one frame of dt seconds with these touches (origin bottom left); the first touch that begins is the frame's IMGUI click.</summary>
		public static void Frame(float dt, params Touch[] touches)
		{
			frameCount++;
			clock += dt;
			Time.deltaTime = dt;
			Time.smoothDeltaTime = dt;
			Time.time = (float)clock;
			Input.touches = touches;
			GUI.click = null;
			foreach (Touch t in touches)
			{
				if (t.phase == TouchPhase.Began)
				{
					GUI.click = new Vector2(t.position.x, Screen.height - t.position.y);
					break;
				}
			}
			RunPhase(null);
			RunPhase("FixedUpdate");
			RunPhase("Update");
			RunRoutines();
			RunPhase("LateUpdate");
			screen.Clear();
			RunPhase("OnGUI");
			GUI.Reset();
			Input.touches = new Touch[0];
			if (pendingLevel != null) LoadPending();
		}

		/// <summary>Destroys every object and forgets all saved state, for a fresh start.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) DestroyObject(go);
			routines.Clear();
			screen.Clear();
			pendingLevel = null;
			clock = 0;
			Time.time = 0;
			PlayerPrefs.DeleteAll();
			Physics2D.ignored.Clear();
			Application.platform = RuntimePlatform.WindowsEditor;
			Application.loadedLevelName = null;
			Screen.width = 800;
			Screen.height = 480;
			GUI.Reset();
		}

		/// <summary>Loads a scene at once, as LoadLevel does at the end of a frame.</summary>
		public static void LoadPending()
		{
			string level = pendingLevel;
			pendingLevel = null;
			List<GameObject> kept = new List<GameObject>();
			foreach (GameObject go in objects.ToArray())
			{
				if (go.keepOnLoad) kept.Add(go);
				else DestroyObject(go);
			}
			Application.loadedLevelName = level;
			if (sceneLoader != null) sceneLoader(level);
			foreach (GameObject go in kept) go.SendMessage("OnLevelWasLoaded", 0);
		}

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		/// <summary>Every object of the scene, active or not.</summary>
		public static GameObject[] Objects()
		{
			return objects.ToArray();
		}

		internal static void Awaken(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || mb.awoken) return;
			mb.awoken = true;
			Call(mb, "Awake");
		}

		internal static void DestroyObject(GameObject go)
		{
			if (go.destroyed) return;
			foreach (GameObject child in objects.ToArray())
			{
				if (child.transform.parent == go.transform) DestroyObject(child);
			}
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.awoken) Call(mb, "OnDestroy");
				c.destroyed = true;
			}
			go.destroyed = true;
			objects.Remove(go);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			if (Step(r)) routines.Add(r);
		}

		internal static void Invoke(object target, MethodInfo method, object[] args)
		{
			try
			{
				method.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException);
			}
		}

		private static void Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = mb.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) Invoke(mb, m, null);
		}

		private static void RunPhase(string name)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb == null || !mb.awoken || !mb.enabled || !go.activeInHierarchy) continue;
					if (!mb.started)
					{
						mb.started = true;
						Call(mb, "Start");
					}
					if (name != null && !go.destroyed) Call(mb, name);
				}
			}
		}

		private static void RunRoutines()
		{
			foreach (Routine r in routines.ToArray())
			{
				if (r.owner == null)
				{
					routines.Remove(r);
					continue;
				}
				if (r.frame >= frameCount || clock < r.until) continue;
				if (r.download != null) r.download.Wait();
				if (!Step(r)) routines.Remove(r);
			}
		}

		/// <summary>Runs the routine to its next yield; false when it has ended.</summary>
		private static bool Step(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Debug.Log(e);
				return false;
			}
			r.frame = frameCount;
			r.download = r.body.Current as WWW;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.until = wait != null ? clock + wait.seconds - 1e-6 : 0;
			return true;
		}
	}
}
