using UnityEngine;

/// <summary>
/// What a menu or pack-page button does.
/// </summary>
public enum ButtonsId
{
	Pack_Classic,
	Pack_Mania,
	Menu,
	UnlockAllPacks,
	UnlockForHints,
	FreeHint
}
