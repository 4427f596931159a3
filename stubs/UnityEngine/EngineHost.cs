// Stand-in for the Unity engine (not on these machines): the frame loop and scene loading that
// Unity runs, driven here by a host (the example or a test) one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Not part of Unity: what the host calls to play Unity's part. A frame runs the queued
	/// NextFrame actions, Start, Update, due Invokes, coroutines, tweens, WaitForEndOfFrame and then
	/// a requested scene load; one-frame input is cleared at its end.
	/// </summary>
	public static class EngineHost
	{
		/// <summary>Builds the named scene's objects; the host sets it.</summary>
		public static Action<string> SceneBuilder;

		public static string SceneName { get; private set; }
		public static int FrameCount { get; private set; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static List<Action> nextFrame = new List<Action>();
		static string pendingScene;
		static bool building;

		class Routine
		{
			public MonoBehaviour owner;
			public string methodName;
			public IEnumerator routine;
			public object wait;
			public int yieldFrame;
			public float resumeTime;
		}

		class Invocation
		{
			public MonoBehaviour owner;
			public string methodName;
			public float time;
		}

		/// <summary>Every object of the loaded scene, inactive ones too, in the order they were made.</summary>
		public static List<GameObject> AllObjects() { return new List<GameObject>(objects); }

		/// <summary>Makes an object that stays out of the scene, like a prefab asset, to be copied.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name);
			go.isPrefabAsset = true;
			return go;
		}

		/// <summary>Runs the action at the start of the next frame (for the other stand-ins).</summary>
		public static void NextFrame(Action action) { nextFrame.Add(action); }

		/// <summary>Unloads everything and builds the named scene at once, as Unity's first load.</summary>
		public static void Load(string sceneName)
		{
			pendingScene = sceneName;
			LoadPending();
		}

		internal static void RequestScene(string sceneName) { pendingScene = sceneName; }

		public static void Frame()
		{
			FrameCount++;
			Time.time = FrameCount * Time.deltaTime;

			List<Action> actions = nextFrame;
			nextFrame = new List<Action>();
			foreach (Action a in actions) { a(); }

			foreach (MonoBehaviour b in Behaviours())
			{
				if (!b.started && b.awoken && b.gameObject.activeInHierarchy)
				{
					b.started = true;
					Call(b, "Start");
				}
			}
			foreach (MonoBehaviour b in Behaviours())
			{
				if (b.started && b.gameObject.activeInHierarchy) { Call(b, "Update"); }
			}
			foreach (Invocation i in invocations.ToArray())
			{
				if (i.time <= Time.time + 0.0001f && !i.owner.gameObject.destroyed)
				{
					invocations.Remove(i);
					MethodInfo m = FindMethod(i.owner.GetType(), i.methodName);
					m.Invoke(i.owner, null);
				}
			}
			foreach (Routine r in routines.ToArray())
			{
				if (r.wait is WaitForEndOfFrame) { continue; }
				if (r.wait is WaitForSeconds && Time.time + 0.0001f < r.resumeTime) { continue; }
				if (r.yieldFrame < FrameCount) { Step(r); }
			}
			DG.Tweening.TweenRunner.Step();
			foreach (Routine r in routines.ToArray())
			{
				if (r.wait is WaitForEndOfFrame && r.yieldFrame <= FrameCount) { Step(r); }
			}
			if (pendingScene != null) { LoadPending(); }
			Input.ClearFrame();
		}

		public static void RunSeconds(float seconds)
		{
			int frames = (int)Math.Ceiling(seconds / Time.deltaTime - 0.001f);
			for (int i = 0; i < frames; i++) { Frame(); }
		}

		/// <summary>Destroys every object and forgets time, input, routines, tweens and the scene.</summary>
		public static void Reset()
		{
			Unload();
			nextFrame.Clear();
			pendingScene = null;
			SceneName = null;
			Time.time = 0f;
			FrameCount = 0;
			Input.ClearFrame();
		}

		static void LoadPending()
		{
			string sceneName = pendingScene;
			pendingScene = null;
			Unload();
			SceneName = sceneName;
			building = true;
			try
			{
				if (SceneBuilder != null) { SceneBuilder(sceneName); }
			}
			finally
			{
				building = false;
			}
			foreach (GameObject go in objects.ToArray())
			{
				if (go.transform.parent == null && go.activeInHierarchy) { Activate(go); }
			}
		}

		static void Unload()
		{
			GameObject[] all = objects.ToArray();
			foreach (GameObject go in all) { go.destroyed = true; }
			routines.Clear();
			invocations.Clear();
			foreach (GameObject go in all)
			{
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && b.awoken) { Call(b, "OnDestroy"); }
				}
			}
			objects.Clear();
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
			{
				foreach (Component c in go.components)
				{
					if (c is MonoBehaviour) { list.Add((MonoBehaviour)c); }
				}
			}
			return list;
		}

		internal static void Register(GameObject go) { objects.Add(go); }

		internal static void AfterCreate(GameObject go)
		{
			if (!building && go.activeInHierarchy) { Activate(go); }
		}

		internal static void ComponentAdded(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null && !building && c.gameObject.activeInHierarchy) { Enable(b); }
		}

		internal static void ActiveChanged(GameObject go, bool before)
		{
			if (building) { return; }
			bool after = go.activeInHierarchy;
			if (!before && after) { Activate(go); }
			if (before && !after) { routines.RemoveAll(r => IsUnder(r.owner.gameObject, go)); }
		}

		static bool IsUnder(GameObject child, GameObject root)
		{
			for (Transform t = child.transform; t != null; t = t.parent)
			{
				if (t.gameObject == root) { return true; }
			}
			return false;
		}

		/// <summary>Awake (first time only) and OnEnable for the object and its active children.</summary>
		static void Activate(GameObject root)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			Collect(root, list);
			foreach (MonoBehaviour b in list)
			{
				if (b.gameObject.activeInHierarchy) { Enable(b); }
			}
		}

		static void Collect(GameObject go, List<MonoBehaviour> list)
		{
			if (!go.activeSelf) { return; }
			foreach (Component c in go.components)
			{
				if (c is MonoBehaviour) { list.Add((MonoBehaviour)c); }
			}
			foreach (Transform child in go.transform.children.ToArray()) { Collect(child.gameObject, list); }
		}

		static void Enable(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake");
			}
			Call(b, "OnEnable");
		}

		static void Call(MonoBehaviour b, string methodName)
		{
			MethodInfo m = FindMethod(b.GetType(), methodName);
			if (m != null && m.GetParameters().Length == 0)
			{
				try
				{
					m.Invoke(b, null);
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
		}

		/// <summary>An instance method of the type or its bases, private ones too.</summary>
		internal static MethodInfo FindMethod(Type type, string methodName)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == methodName) { return m; }
				}
			}
			return null;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.Log("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Routine r = new Routine();
			r.owner = owner;
			r.methodName = methodName;
			r.routine = routine;
			routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			routines.RemoveAll(r => r.owner == owner && r.methodName == methodName);
		}

		/// <summary>Runs the routine to its next yield and records what it waits for.</summary>
		static void Step(Routine r)
		{
			if (!r.routine.MoveNext())
			{
				routines.Remove(r);
				return;
			}
			r.wait = r.routine.Current;
			r.yieldFrame = FrameCount;
			if (r.wait is WaitForSeconds) { r.resumeTime = Time.time + ((WaitForSeconds)r.wait).seconds; }
		}

		internal static void Invoke(MonoBehaviour owner, string methodName, float delay)
		{
			Invocation i = new Invocation();
			i.owner = owner;
			i.methodName = methodName;
			i.time = Time.time + delay;
			invocations.Add(i);
		}
	}

	public static class Time
	{
		/// <summary>Every frame has the same length, 1/60 s.</summary>
		public static float deltaTime { get; set; } = 1f / 60f;
		public static float time { get; internal set; }
	}

	/// <summary>Pointer and keys as the host sets them; down, up and key-up last one frame.</summary>
	public static class Input
	{
		static bool mouseDown;
		static bool mouseUp;
		static KeyCode keyUp;

		public static Vector3 mousePosition { get; set; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static bool GetKeyUp(KeyCode key) { return key != KeyCode.None && key == keyUp; }

		/// <summary>Not part of Unity: the host presses or releases button 0 for the next frame.</summary>
		public static void SetMouseButton(bool down)
		{
			mouseDown = down;
			mouseUp = !down;
		}

		/// <summary>Not part of Unity: the host releases a key during the next frame.</summary>
		public static void SetKeyUp(KeyCode key) { keyUp = key; }

		internal static void ClearFrame()
		{
			mouseDown = false;
			mouseUp = false;
			keyUp = KeyCode.None;
		}
	}

	public static class Application
	{
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The current scene is unloaded at the end of the frame and the named one built.</summary>
		public static void LoadScene(string sceneName) { EngineHost.RequestScene(sceneName); }
	}
}
