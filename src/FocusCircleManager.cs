/*
 * Drives a rectangular spotlight over a UI canvas: a Circle rect plus four panels filling the
 * screen above, below, left and right of it. Grid cell coordinates become canvas units through an
 * origin and cell sizes polled from TutorialInstance, so InitialiceMatrixValues must have finished
 * before grid-based calls give real positions. The fade methods load shared start and target
 * fields and restart the Tweening coroutine. Tweening interpolates the rect along PathTween each
 * frame, lays out the panels through SetCirclePosition, and finally reports the tween id to
 * Callback.
 */
using System.Collections;
using UnityEngine;

public class FocusCircleManager : MonoBehaviour {

	public delegate void CallBackFunctionFadeCircle(int idValue);
	public CallBackFunctionFadeCircle Callback = null;

	public AnimationCurve PathTween;
	
	public GameObject Circle;
	public GameObject Top;
	public GameObject Down;
	public GameObject Left;
	public GameObject Right;
	
	public TutorialManager TutorialInstance;
	
	private Canvas myCanvas;
	
	private float _initX;
	private float _initY;
	private float _gridSize;
	private float _gridCell;
	
	private float _screenWidth;
	private float _screenHeight;
	
	private int _idTweening;
	
	private float _xStartCircle;
	private float _yStartCircle;
	private float _widthStartCircle;
	private float _heigthStartCircle;
	
	private float _xCircle;
	private float _yCircle;
	private float _widthCircle;
	private float _heigthCircle;
	
	private float _totalTimeTween;
	
	void Start() {
		StartCoroutine(InitialiceMatrixValues());
	}

	public void RefreshMatrixValues() {
		StartCoroutine(InitialiceMatrixValues());
	}

	/// <summary>
	/// Waits for end of frame so the canvas pixel rect is laid out, then re-reads the grid origin
	/// and sizes once per frame until TutorialInstance reports ready; the values read in that ready
	/// iteration are the ones kept. Origin values are divided by the canvas scale factor, while the
	/// grid and cell sizes are stored as returned.
	/// </summary>
	IEnumerator InitialiceMatrixValues () {

		yield return new WaitForEndOfFrame ();

		myCanvas = GameObject.Find ("Canvas").GetComponent<Canvas>();
		_screenWidth = myCanvas.pixelRect.width / myCanvas.scaleFactor;
		_screenHeight = myCanvas.pixelRect.height / myCanvas.scaleFactor;

		if(TutorialInstance != null) {
			
			bool isReady = false;
			while(isReady == false) {

				isReady = TutorialInstance.IsReady();

				_initX = TutorialInstance.GetInitX () / myCanvas.scaleFactor;
				_initY = TutorialInstance.GetInitY () / myCanvas.scaleFactor;
				_gridSize = TutorialInstance.GetGridSize ();
				_gridCell = TutorialInstance.GetCellSize ();

				yield return null;
			}
		}
	}
	
	/// <summary>
	/// Each grid index moves x right and y down by one grid step, plus half a cell. Example: _initX
	/// 100, _initY 800, _gridSize 50, _gridCell 40, gridx 2, gridy 3 and cellsx 2 give x 220, y 630
	/// and width 100.
	/// </summary>
	public void SetCirclePositionFromGridXY(float gridx, float gridy, float cellsx, float cellsy) {
		_xCircle = _initX + (gridx*_gridSize) + _gridCell/2f;
		_yCircle = _initY - (gridy*_gridSize) - _gridCell/2f;
		_widthCircle = _gridSize*cellsx;
		_heigthCircle = _gridSize*cellsy;
		
		SetCirclePosition(_xCircle, _yCircle, _widthCircle, _heigthCircle);
	}
	
	/// <summary>
	/// Treats (xCircle, yCircle) as the rect's centre and sizes each panel up to the rect's edge.
	/// Example: on a 1000x2000 screen, a 200x200 rect at (500, 1000) gives Top height 900, Right
	/// and Left width 400 each, and Down height 900.
	/// </summary>
	public void SetCirclePosition(float xCircle, float yCircle, float widthCircle, float heigthCircle) {

		//Circulo
		Circle.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(xCircle, yCircle);
		Circle.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(widthCircle, heigthCircle);
		
		//Top
		Top.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(0f, _screenHeight);
		Top.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(_screenWidth, _screenHeight - (yCircle + heigthCircle/2f));
		
		//Right
		Right.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(xCircle + widthCircle/2f, yCircle + heigthCircle/2f);
		Right.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(_screenWidth - (xCircle + widthCircle/2f), heigthCircle);
		
		//Left
		Left.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(0f, yCircle + heigthCircle/2f);
		Left.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(xCircle - widthCircle/2f, heigthCircle);
		
		//Bottom
		Down.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(0f, 0f);
		Down.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(_screenWidth, yCircle - heigthCircle/2f);
	}
	
	public void FadeFromEmptyGridXY(int id, float time, float gridx, float gridy, float cellsx, float cellsy) {
		_idTweening = id;
		_xCircle = _initX + (gridx*_gridSize) + _gridCell/2f;
		_yCircle = _initY - (gridy*_gridSize) - _gridCell/2f;
		_widthCircle = _gridSize*cellsx;
		_heigthCircle = _gridSize*cellsy;

		FadeFromEmpty(id, time, _xCircle, _yCircle, _widthCircle, _heigthCircle);
		
	}
	
	public void FadeGridXY(int id, float time, float gridx, float gridy, float cellsx, float cellsy) {
		_idTweening = id;

		_xCircle = _initX + (gridx*_gridSize) + _gridCell/2f;
		_yCircle = _initY - (gridy*_gridSize) - _gridCell/2f;
		_widthCircle = _gridSize*cellsx;
		_heigthCircle = _gridSize*cellsy;
		
		Fade(id, time, _xCircle, _yCircle, _widthCircle, _heigthCircle);
		
	}

	/// <summary>
	/// Starts from wherever the Circle currently is, so a new fade continues from an interrupted
	/// tween.
	/// </summary>
	public void Fade(int id, float time, float xCircle, float yCircle, float widthCircle, float heigthCircle) {
		_idTweening = id;

		_xStartCircle =  Circle.GetComponent<RectTransform>().anchoredPosition.x;
		_yStartCircle =  Circle.GetComponent<RectTransform>().anchoredPosition.y;
		_widthStartCircle = Circle.GetComponent<RectTransform>().sizeDelta.x;
		_heigthStartCircle = Circle.GetComponent<RectTransform>().sizeDelta.y;
		
		_xCircle = xCircle;
		_yCircle = yCircle;
		_widthCircle = widthCircle;
		_heigthCircle = heigthCircle;

		_totalTimeTween = time;
		// The fields are written before the restart because Tweening reads them every frame;
		// stopping by the same string name first keeps two tweens from writing the rect at once.
		StopCoroutine("Tweening");
		StartCoroutine("Tweening", true);
	}
	
	/// <summary>
	/// Begins at the target centre with a square two screen heights wide, then shrinks to the
	/// target rect.
	/// </summary>
	public void FadeFromEmpty(int id, float time, float xCircle, float yCircle, float widthCircle, float heigthCircle) {
		_idTweening = id;

		_xStartCircle = xCircle;
		_yStartCircle = yCircle;
		_widthStartCircle = _screenHeight*2f;
		_heigthStartCircle = _screenHeight*2f;

		_xCircle = xCircle;
		_yCircle = yCircle;
		_widthCircle = widthCircle;
		_heigthCircle = heigthCircle;
		
		_totalTimeTween = time;
		StopCoroutine("Tweening");
		StartCoroutine("Tweening", true);
	}
	
	/// <summary>
	/// Shrinks the current rect to zero size in place and leaves the overlay shown.
	/// </summary>
	public void FadeIn(int id, float time) {
		_idTweening = id;

		_xStartCircle =  Circle.GetComponent<RectTransform>().anchoredPosition.x;
		_yStartCircle =  Circle.GetComponent<RectTransform>().anchoredPosition.y;
		_widthStartCircle = Circle.GetComponent<RectTransform>().sizeDelta.x;
		_heigthStartCircle = Circle.GetComponent<RectTransform>().sizeDelta.y;
		
		_xCircle = Circle.GetComponent<RectTransform>().anchoredPosition.x;
		_yCircle = Circle.GetComponent<RectTransform>().anchoredPosition.y;
		_widthCircle = 0f;
		_heigthCircle = 0f;
		
		_totalTimeTween = time;
		StopCoroutine("Tweening");
		StartCoroutine("Tweening", true);
	}
	
	/// <summary>
	/// Grows the current rect to two screen heights and, through the false argument, hides every
	/// piece when done.
	/// </summary>
	public void FadeOut(int id, float time) {
		_idTweening = id;

		_xStartCircle =  Circle.GetComponent<RectTransform>().anchoredPosition.x;
		_yStartCircle =  Circle.GetComponent<RectTransform>().anchoredPosition.y;
		_widthStartCircle = Circle.GetComponent<RectTransform>().sizeDelta.x;
		_heigthStartCircle = Circle.GetComponent<RectTransform>().sizeDelta.y;
		
		_xCircle = Circle.GetComponent<RectTransform>().anchoredPosition.x;
		_yCircle = Circle.GetComponent<RectTransform>().anchoredPosition.y;
		_widthCircle = _screenHeight*2f;
		_heigthCircle = _screenHeight*2f;
		
		_totalTimeTween = time;
		StopCoroutine("Tweening");
		StartCoroutine("Tweening", false);
	}
	
	private IEnumerator Tweening(bool visibleWhenEnd){
		
		Show ();
		
		float elapsedTime = 0;
		
		// A zero or negative time skips the loop and jumps straight to the target.
		while (elapsedTime < _totalTimeTween){
			float perc = PathTween.Evaluate(elapsedTime/_totalTimeTween);
			
			float actualXCircle = _xStartCircle + ((_xCircle-_xStartCircle)*perc);
			float actualYCircle = _yStartCircle + ((_yCircle-_yStartCircle)*perc);
			
			float actualWidthCircle = _widthStartCircle + ((_widthCircle - _widthStartCircle)*perc);
			float actualHeightCircle = _heigthStartCircle + ((_heigthCircle - _heigthStartCircle)*perc);
			
			
			SetCirclePosition(actualXCircle, actualYCircle, actualWidthCircle, actualHeightCircle);
			yield return null;
			elapsedTime += Time.deltaTime;
		}

		// Snaps to the exact target, because the last frame's progress is below 1.
		SetCirclePosition(_xCircle, _yCircle, _widthCircle, _heigthCircle);
		
		if(visibleWhenEnd == false) {
			Hide ();
		}
		
		// Callback receives _idTweening as it stands at the end, and any later fade call
		// overwrites it.
		if(Callback != null) {
			Callback(_idTweening);
		}
	}
	
	public void Show() {
		Circle.SetActive(true);
		Top.SetActive(true);
		Down.SetActive(true);
		Right.SetActive(true);
		Left.SetActive(true);
	}
	
	public void Hide() {
		Circle.SetActive(false);
		Top.SetActive(false);
		Down.SetActive(false);
		Right.SetActive(false);
		Left.SetActive(false);
	}

	public void SetCallbackFunction(CallBackFunctionFadeCircle callbackValue) {

		// Assignment replaces any earlier delegate instead of adding to it.
		Callback = null;
		Callback = callbackValue;
	}

	void OnDestroy() {
		Callback = null;
	}
}
