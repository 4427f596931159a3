using UnityEngine;

/// <summary>
/// Choices carried from one scene to the next (pack group, pack, level, scene after an
/// interstitial). A plain class, so its single instance lives through scene loads.
/// </summary>
public class SettingsGameplay {

	private static SettingsGameplay _instance;

	public static SettingsGameplay Instance {
		get {
			if(_instance == null){
				_instance = new SettingsGameplay();
			}
			return _instance;
		}
	}

	/// <summary>
	/// Pack group chosen in ChoosePackMode: 0 regular packs, 1 bonus packs.
	/// </summary>
	public int pack;
	/// <summary>
	/// Pack id (0-14) whose level is played.
	/// </summary>
	public int mode;
	public int level;
	public string TargetSceneAfterInterstitial = "MainMenu";

	/// <summary>
	/// Width of the scene's "Canvas" in canvas units, e.g. 1080 px at scale 1.5 gives 720.
	/// </summary>
	public float GetScreenWidth(){
		Canvas _canvas = GameObject.Find("Canvas").GetComponent<Canvas>();
		return _canvas.pixelRect.width / _canvas.scaleFactor;
	}

	public float GetScreenHeight(){
		Canvas _canvas = GameObject.Find("Canvas").GetComponent<Canvas>();
		return _canvas.pixelRect.height / _canvas.scaleFactor;
	}
}
