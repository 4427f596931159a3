using UnityEngine;

/// <summary>
/// Holds the board geometry, set in the scene, for the tutorial spotlight (FocusCircleManager),
/// and reports ready once its Start has run.
/// </summary>
public class TutorialManager : MonoBehaviour {

	/// <summary>
	/// Top-left corner of the grid in pixels; FocusCircleManager divides it by the canvas scale.
	/// </summary>
	public float InitX;
	public float InitY;
	/// <summary>
	/// Step from one cell to the next, and the size of one cell, in canvas units.
	/// </summary>
	public float GridSize;
	public float CellSize;

	private bool _isReady = false;

	void Start(){
		_isReady = true;
	}

	public bool IsReady(){
		return _isReady;
	}

	public float GetInitX(){
		return InitX;
	}

	public float GetInitY(){
		return InitY;
	}

	public float GetGridSize(){
		return GridSize;
	}

	public float GetCellSize(){
		return CellSize;
	}
}
