using UnityEngine;
using UnityEngine.UI;
using System.Globalization;

/// <summary>
/// Small helpers for colours and texts.
/// </summary>
public class Utils {

	/// <summary>
	/// "RRGGBB" (either case) to an opaque colour, e.g. "FF8000" gives (1, 0.5, 0, 1).
	/// </summary>
	public static Color HexToColor(string hex){
		float r = int.Parse(hex.Substring(0, 2), NumberStyles.HexNumber) / 255f;
		float g = int.Parse(hex.Substring(2, 2), NumberStyles.HexNumber) / 255f;
		float b = int.Parse(hex.Substring(4, 2), NumberStyles.HexNumber) / 255f;
		return new Color(r, g, b, 1f);
	}

	public static void SetText(Text text, string value){
		text.text = value;
	}
}
