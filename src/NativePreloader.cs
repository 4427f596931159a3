/*
 * Static wrappers around MNP; the parameterless Show passes an empty title and message.
 */
using UnityEngine;

public class NativePreloader : MonoBehaviour {
	
	/* *** Public Methods *** */
	public static  void Show() {
		MNP.ShowPreloader(string.Empty,string.Empty);
	}
	
	public static  void Show(string title, string message) {
		MNP.ShowPreloader(title, message);
	}
	
	public static void Hide() {
		MNP.HidePreloader();
	}
}
