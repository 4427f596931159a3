// Stand-in for the native pop-up plug-in's loading indicator: showing and hiding are written to the
// console, and IsShowing tells whether it is up.

public static class MNP {

	public static bool IsShowing { get; private set; }

	public static void ShowPreloader(string title, string message) {
		IsShowing = true;
		System.Console.WriteLine("[Preloader] showing \"" + title + "\": " + message);
	}

	public static void HidePreloader() {
		if(!IsShowing) {
			return;
		}
		IsShowing = false;
		System.Console.WriteLine("[Preloader] hidden");
	}

	/// <summary>For tests and the host: hides the indicator without a console line.</summary>
	public static void Reset() {
		IsShowing = false;
	}
}
