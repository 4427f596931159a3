using UnityEngine;

/// <summary>
/// Colours per pack id (0-14) as "RRGGBB": the top bar, and a lighter shade of it for the screen
/// background.
/// </summary>
public class ColorLevels {

	public static string[] COLOR_TOP_BAR = new string[]{
		"5B7183",
		"176A8E", "2E9C8F", "6BA996", "E0A030", "E5684F", "A44F7B", "6A4C9C",
		"3F7FBF", "4CA66B", "C9A227", "D9534F", "8E5EA2", "7A8C3A",
		"34495E"
	};

	public static string[] COLOR_BG_SCREEN = new string[]{
		"CED4DA",
		"B9D2DD", "C0E1DD", "D3E5E0", "F6E2C1", "F7D2CA", "E4CAD7", "D2C9E1",
		"C5D9EC", "C9E4D3", "EFE3BE", "F4CBCA", "DDCFE3", "D7DCC4",
		"C2C8CF"
	};
}
