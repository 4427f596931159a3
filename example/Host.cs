// Plays Unity's part for the player: runs the frames and turns typed commands into input.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	/// <summary>A 1080×1920 px Android screen at 60 frames a second, starting in MainMenu.</summary>
	public static void Start()
	{
		// The scene builder, platform, frame time and pointer are all set before Load, which comes
		// last, so they are already in place when MainMenu is loaded.
		EngineHost.SceneBuilder = Scenes.Build;
		Application.platform = RuntimePlatform.Android;
		Time.deltaTime = 1f / 60f;
		// The pointer rests at the screen centre, (540, 960) on the 1080×1920 screen.
		Input.mousePosition = new Vector3(Scenes.PixelWidth / 2f, Scenes.PixelHeight / 2f, 0f);
		EngineHost.Load("MainMenu");
	}

	/// <summary>Runs one command line; false when it is quit.</summary>
	public static bool Execute(string line)
	{
		// Text after the first '#' is dropped, so "tap Play # go" runs as "tap Play". A line
		// holding only a comment or spaces splits into no words and is skipped.
		int hash = line.IndexOf('#');
		if (hash >= 0) { line = line.Substring(0, hash); }
		string[] a = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (a.Length == 0) { return true; }
		switch (a[0])
		{
			case "quit": return false;
			// Arguments are read by position. A command given too few words throws
			// IndexOutOfRangeException, which Main prints as an error before it reads the next
			// line.
			case "scene": EngineHost.Load(a[1]); break;
			case "wait": Wait(Number(a[1])); break;
			case "tap": Console.WriteLine(Tap(a[1])); break;
			case "drag": Drag(Number(a[1]), a.Length > 2 ? Number(a[2]) : 0.1f); break;
			case "back": Back(); break;
			case "answer": Console.WriteLine(NativePopups.Press(a[1]) ? "answered " + a[1] : "no open pop-up has " + a[1]); break;
			case "send": Send(a[1], a[2], a.Length > 3 ? a[3] : null); break;
			case "show": Show(a[1]); break;
			default: Console.WriteLine("unknown command: " + a[0]); break;
		}
		return true;
	}

	/// <summary>
	/// Invariant culture, so "0.5" parses the same under any locale.
	/// </summary>
	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	public static void Wait(float seconds) { EngineHost.RunSeconds(seconds); }

	/// <summary>An object by name (active ones first), or a path from it such as a/b/c.</summary>
	public static GameObject Find(string path)
	{
		// Splits at most once: "a/b/c" gives "a" and "b/c", and "b/c" is then looked up below "a"
		// with Transform.Find.
		string[] parts = path.Split(new char[] { '/' }, 2);
		GameObject found = null;
		foreach (GameObject go in EngineHost.AllObjects())
		{
			if (go.name != parts[0]) { continue; }
			// An active object replaces an inactive match, but never the other way round. Among
			// objects that are equally active, the first in AllObjects order wins.
			if (found == null || (!found.activeInHierarchy && go.activeInHierarchy)) { found = go; }
		}
		if (found == null || parts.Length == 1) { return found; }
		Transform t = found.transform.Find(parts[1]);
		return t == null ? null : t.gameObject;
	}

	/// <summary>Presses and releases the pointer on the button; it is clicked only if active and interactable.</summary>
	public static string Tap(string path)
	{
		GameObject go = Find(path);
		if (go == null) { return "no object " + path; }
		Button button = go.GetComponent<Button>();
		// The press and release each take a frame before any check, so those frames pass even when
		// the tap is refused below.
		Input.SetMouseButton(true);
		EngineHost.Frame();
		Input.SetMouseButton(false);
		EngineHost.Frame();
		string result;
		if (button == null) { result = path + " is not a button"; }
		else if (!go.activeInHierarchy) { result = path + " is not active"; }
		else if (!button.interactable) { result = path + " is not interactable"; }
		else
		{
			// The click is invoked directly once the checks pass, not found through where the
			// pointer is.
			button.onClick.Invoke();
			result = "tapped " + path;
		}
		return result;
	}

	/// <summary>Presses mid-screen, moves dx pixels over the given seconds, releases.</summary>
	public static void Drag(float dx, float seconds)
	{
		Vector3 start = new Vector3(Scenes.PixelWidth / 2f, Scenes.PixelHeight / 2f, 0f);
		Input.mousePosition = start;
		Input.SetMouseButton(true);
		EngineHost.Frame();
		// 0.1 s at 1/60 s per frame gives 6 frames. The minimum of 1 makes a zero duration move
		// the whole dx in one frame.
		int frames = Math.Max(1, (int)Math.Round(seconds / Time.deltaTime));
		for (int i = 1; i <= frames; i++)
		{
			// The pointer moves linearly: frame i is at start.x + dx·i/frames, which reaches
			// start.x + dx on the last frame.
			Input.mousePosition = new Vector3(start.x + dx * i / frames, start.y, 0f);
			EngineHost.Frame();
		}
		Input.SetMouseButton(false);
		EngineHost.Frame();
		// The pointer returns to the centre after the release frame, without running another
		// frame.
		Input.mousePosition = start;
	}

	/// <summary>The back key, released during one frame.</summary>
	public static void Back()
	{
		Input.SetKeyUp(KeyCode.Escape);
		EngineHost.Frame();
	}

	/// <summary>GameObject.SendMessage, with a whole-number argument passed as an int.</summary>
	public static void Send(string path, string method, string arg)
	{
		GameObject go = Find(path);
		if (go == null) { Console.WriteLine("no object " + path); return; }
		int number;
		// "12" is passed as int 12, while "1.5" or "abc" stay strings.
		object value = arg == null ? null : int.TryParse(arg, out number) ? (object)number : arg;
		go.SendMessage(method, value);
		EngineHost.Frame();
	}

	public static void Show(string path)
	{
		GameObject go = Find(path);
		if (go == null) { Console.WriteLine("no object " + path); return; }
		Show(go, "");
	}

	static void Show(GameObject go, string indent)
	{
		string line = indent + go.name + " " + go.GetComponent<RectTransform>().anchoredPosition;
		Text text = go.GetComponent<Text>();
		if (text != null) { line += " \"" + text.text + "\""; }
		Graphic graphic = go.GetComponent<Graphic>();
		if (graphic != null) { line += " " + graphic.color; }
		Button button = go.GetComponent<Button>();
		if (button != null && !button.interactable) { line += " not interactable"; }
		CanvasGroup group = go.GetComponent<CanvasGroup>();
		if (group != null) { line += " alpha=" + group.alpha.ToString("0.##"); }
		if (!go.activeInHierarchy) { line += " (not active)"; }
		Console.WriteLine(line);
		for (int i = 0; i < go.transform.childCount; i++)
		{
			GameObject child = go.transform.GetChild(i).gameObject;
			// Only children active in themselves are printed, with their subtrees. The starting
			// object is printed even when inactive and is then marked "(not active)".
			if (child.activeSelf) { Show(child, indent + "  "); }
		}
	}
}
