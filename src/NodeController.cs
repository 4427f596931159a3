using UnityEngine;

/// <summary>
/// One cell of the board. A level layout (e.g. LevelsClassic11x11) turns a cell into a numbered
/// piece through Initialice, which only stores the values.
/// </summary>
public class NodeController : MonoBehaviour {

	/// <summary>
	/// Index of the piece in the level's array.
	/// </summary>
	public int Slot;
	/// <summary>
	/// Column: the second index of nodes[first, second].
	/// </summary>
	public int X;
	/// <summary>
	/// Row: the first index of nodes[first, second].
	/// </summary>
	public int Y;
	/// <summary>
	/// The piece's number, equal to C1 + C2 + C3 + C4.
	/// </summary>
	public int Total;
	/// <summary>
	/// The four counts of the piece, each bounded by the room on one side of the board:
	/// C1 ≤ Y, C2 ≤ last index − Y, C3 ≤ X, C4 ≤ last index − X.
	/// </summary>
	public int C1;
	public int C2;
	public int C3;
	public int C4;
	public float GridSize;

	public NodeController Initialice(int slot, int x, int y, int total, int c1, int c2, int c3, int c4, float gridSize){
		Slot = slot;
		X = x;
		Y = y;
		Total = total;
		C1 = c1;
		C2 = c2;
		C3 = c3;
		C4 = c4;
		GridSize = gridSize;
		return this;
	}
}
