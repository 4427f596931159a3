using UnityEngine;

/// <summary>
/// Kind of sliding button in ChoosePackMode: Big and Left slide in from the left, Right from the
/// right.
/// </summary>
public enum TypeButtons
{
	Big,
	Left,
	Right
}
