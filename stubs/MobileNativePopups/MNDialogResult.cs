// Stand-in for the native pop-up plug-in's dialog result (the button the player pressed).

public enum MNDialogResult {
	YES,
	NO
}
