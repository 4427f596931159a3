// Stand-in for the phone's native pop-up layer (not part of the plug-in): keeps the open messages and
// dialogs, newest on top, and lets the host and tests press their buttons.

using System;
using System.Collections.Generic;

public static class NativePopups {

	/// <summary>One open pop-up: its texts, its button ids ("ok", or "yes" and "no") and their labels.</summary>
	public class Popup {
		public readonly string Title;
		public readonly string Message;
		public readonly string[] Buttons;
		public readonly string[] Labels;
		internal readonly Action<string> Close;

		internal Popup(string title, string message, string[] buttons, string[] labels, Action<string> close) {
			Title = title;
			Message = message;
			Buttons = buttons;
			Labels = labels;
			Close = close;
		}
	}

	private static readonly List<Popup> _open = new List<Popup>();

	/// <summary>Number of pop-ups open now.</summary>
	public static int OpenCount { get { return _open.Count; } }

	/// <summary>The newest open pop-up, the one on top that takes the presses; null when none is open.</summary>
	public static Popup Newest { get { return _open.Count == 0 ? null : _open[_open.Count - 1]; } }

	internal static void Open(Popup popup) {
		_open.Add(popup);
		string buttons = "";
		for(int i = 0; i < popup.Buttons.Length; i++) {
			buttons += " [" + popup.Buttons[i] + ": " + popup.Labels[i] + "]";
		}
		Console.WriteLine("[Pop-up] \"" + popup.Title + "\": " + popup.Message + buttons);
	}

	/// <summary>
	/// Presses "ok", "yes" or "no" (any case) on the newest open pop-up: closes it, then calls its
	/// OnComplete, so a pop-up opened from there is the next one on top. Returns false and changes
	/// nothing when no pop-up is open or the newest one has no such button.
	/// </summary>
	public static bool Press(string button) {
		Popup popup = Newest;
		if(popup == null || button == null) {
			return false;
		}
		string id = button.ToLowerInvariant();
		if(Array.IndexOf(popup.Buttons, id) < 0) {
			return false;
		}
		_open.RemoveAt(_open.Count - 1);
		Console.WriteLine("[Pop-up] pressed " + id + " on \"" + popup.Title + "\"");
		popup.Close(id);
		return true;
	}

	/// <summary>For tests and the host: closes every pop-up without calling back, and hides the preloader.</summary>
	public static void Reset() {
		_open.Clear();
		MNP.Reset();
	}
}
