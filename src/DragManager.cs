/*
 * Drives a horizontal pager for the child objects of this RectTransform, each one screen wide, by
 * moving the container's anchored X between multiples of the page width. Presses and releases are
 * read in Update, and while a press lasts ControlDrag follows the pointer and records per-frame
 * deltas. On release, EndDragContainer picks the target page from the average of those deltas and
 * tweens there with DOTween, and endDragCallback then clears the state flags and updates the
 * optional circle indicator. ScrollLeft, ScrollRight and the enter and leave animations set
 * _scrollActive, which makes presses and releases ignored until a tween ends in endDragCallback.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class DragManager : MonoBehaviour
{
	public Vector2 _originalPosition;
	public Canvas myCanvas;
	public CirclePageManager CircleManager;
	public AudioClip[] SoundsSwap;
	GameObject[] ObjectPacks;
	public float presicionDrag = 6f;
	float[] _arrayVel;

	bool _flagDrag = false;
	bool _isMoving = false;
	bool _scrollActive;

	Vector2 _initPosContainer;
	float _initFixedDragX;
	float _initDragX;
	float _lastX;
	float _deltaDragX;



	float _widthPack;

	int _indexStartDrag;
	float _screenWidth;
	float _screenHeight;

	int _indexToAnimate = 0;
	float _durationAnimationLeave;

	bool _flagMouseDownHasDrag;

	AudioSource _audioSource;

	void Awake()
	{
		_audioSource = GetComponent<AudioSource>();
		_arrayVel = new float[5];
		for (int i = 0; i < _arrayVel.Length; i++)
		{
			_arrayVel[i] = 0f;
		}
		_flagMouseDownHasDrag = false;
		_flagDrag = false;
		_isMoving = false;
		_scrollActive = false;
	}

	// Use this for initialization
	void Start()
	{
		// Sizes are in canvas units: pixels divided by the canvas scale factor, the same units as
		// anchoredPosition.
		_screenWidth = myCanvas.pixelRect.width / myCanvas.scaleFactor;
		_screenHeight = myCanvas.pixelRect.height / myCanvas.scaleFactor;

		// Every child becomes a page, and all start hidden until a refresh or an animation shows
		// some of them.
		int n = this.transform.childCount;
		ObjectPacks = new GameObject[n];
		for (int i = 0; i < n; i++)
		{
			GameObject o = this.transform.GetChild(i).gameObject;
			ObjectPacks[i] = o;
			ObjectPacks[i].SetActive(false);
		}
		_widthPack = ObjectPacks[0].GetComponent<RectTransform>().sizeDelta.x;

		// Pages are spaced one screen width apart, so page i rests at anchored X = -i *
		// _widthPack.
		_widthPack = _screenWidth;

		if (CircleManager != null)
		{
			CircleManager.Initialice(n);
		}
	}

	public void StartAnimationEnter(int index)
	{
		_indexToAnimate = index;
		// An index outside the pages is replaced by the last page rather than rejected.
		if ((_indexToAnimate >= 0) && (_indexToAnimate < ObjectPacks.Length))
		{
			PlaySoundSwap(_indexToAnimate);
			StartCoroutine("PlayAnimationEnter");
		}
		else
		{
			_indexToAnimate = ObjectPacks.Length - 1;
			PlaySoundSwap(_indexToAnimate);
			StartCoroutine("PlayAnimationEnter");
		}

	}

	IEnumerator PlayAnimationEnter()
	{
		// The container is placed one page to the right of the target after the frame ends, then
		// springs from there to the target with an OutBack ease.
		yield return new WaitForEndOfFrame();

		Vector2 position = this.GetComponent<RectTransform>().anchoredPosition;
		position.x = -((_indexToAnimate - 1) * _widthPack);
		this.GetComponent<RectTransform>().anchoredPosition = position;

		ObjectPacks[_indexToAnimate].SetActive(true);
		float finalX = -(_indexToAnimate * _widthPack);
		_isMoving = true;
		_scrollActive = true;
		_flagDrag = false;
		if (CircleManager != null) { CircleManager.gameObject.SetActive(false); }
		this.GetComponent<RectTransform>().DOAnchorPosX(finalX, 0.5f, false).SetEase(Ease.OutBack).OnComplete(endDragCallback);
	}

	public void StartAnimationLeave(float duration)
	{
		_durationAnimationLeave = duration;
		_indexToAnimate = GetIndex();
		StartCoroutine("PlayAnimationLeave");
		PlaySoundSwap(_indexToAnimate);

	}

	IEnumerator PlayAnimationLeave()
	{
		// Only the current page stays visible while the container slides out.
		for (int i = 0; i < ObjectPacks.Length; i++)
		{
			ObjectPacks[i].SetActive(false);
		}


		ObjectPacks[_indexToAnimate].SetActive(true);
		// The tween goes one page past the current one, which can be beyond the last page, where
		// GetIndex clamps. It has no completion callback, so _isMoving and _scrollActive stay true
		// and presses, releases and ScrollLeft/ScrollRight are ignored until a later tween ends in
		// endDragCallback.
		float finalX = -((_indexToAnimate + 1) * _widthPack);
		_isMoving = true;
		_scrollActive = true;
		_flagDrag = false;
		if (CircleManager != null) { CircleManager.gameObject.SetActive(false); }
        this.GetComponent<RectTransform>().DOAnchorPosX(finalX, 0.5f, false).SetEase(Ease.OutBack);
        yield return null;
		
	}

	public bool IsMoving()
	{
		return _isMoving;
	}

	/// <summary>
	/// Rounds to the nearest page, so a container dragged past half a page already reports the next
	/// index. Clamped to the pages, as the container leaves their range during enter and leave
	/// animations.
	/// </summary>
	public int GetIndex()
	{
		int v = Mathf.RoundToInt((this.GetComponent<RectTransform>().anchoredPosition.x) / _widthPack) * -1;
		if(v < 0) { v = 0; }
		if(v > ObjectPacks.Length - 1) { v = ObjectPacks.Length - 1; }
		return v;
	}

    public void SetIndex(int index)
    {
        // Out-of-range indexes are ignored. The jump is immediate, with no tween, no sound and no
        // refresh of which pages are active.
        if (index < ObjectPacks.Length && index >= 0)
        {
            Vector2 position = this.GetComponent<RectTransform>().anchoredPosition;
            position.x = -(index * _widthPack);
            this.GetComponent<RectTransform>().anchoredPosition = position;
        }
    }

	/// <summary>
	/// Keeps the page in view and its two neighbours active and hides the others.
	/// </summary>
	void RefreshActivePacks()
	{
		int i = GetIndex();

		ObjectPacks[i].SetActive(true);

		if(i > 0)
		{
			ObjectPacks[i-1].SetActive(true);
		}

		if(i < ObjectPacks.Length - 1)
		{
			ObjectPacks[i+1].SetActive(true);
		}

		// Hides every page that is not the current one or one of its two neighbours.
		for (int j = 0; j < ObjectPacks.Length; j++)
		{
			if (i != j)
			{
				if(i - 1 != j)
				{
					if(i + 1 != j)
					{
						ObjectPacks[j].SetActive(false);
					}
				}
			}
		}

	}

	public bool GetFlagMouseDownHasDrag()
	{
		return _flagMouseDownHasDrag;
	}

	// Update is called once per frame
	void Update()
	{
		// Press, release and drag are handled in this order, so a press and release in the same
		// frame start and end a drag before ControlDrag runs.
		if (Input.GetMouseButtonDown(0))
		{
			StartDragContainer();
		}
		if (Input.GetMouseButtonUp(0))
		{
			EndDragContainer();
		}

		if (_flagDrag)
		{
			ControlDrag();
		}
	}

	Tweener tweenDrag;

	/// <summary>
	/// Runs on every mouse or touch press anywhere on screen, not only over the packs. Clears the
	/// velocity history so an earlier swipe does not bias this one. Ignored while a scripted scroll
	/// runs, as its release is, so no drag fights that tween.
	/// </summary>
	void StartDragContainer()
	{
		if (_scrollActive) { return; }
		if (tweenDrag != null)
		{
			tweenDrag.Kill();
		}
		_flagMouseDownHasDrag = false;
		for (int i = 0; i < _arrayVel.Length; i++)
		{
			_arrayVel[i] = 0f;
		}
		_initPosContainer = this.GetComponent<RectTransform>().anchoredPosition;
		_initDragX = Input.mousePosition.x;
		_initFixedDragX = _initDragX;
		_lastX = _initDragX;
		_flagDrag = true;
		// EndDragContainer steps one page from this index on a fast swipe, so a swipe moves at
		// most one page.
		_indexStartDrag = GetIndex();
		RefreshActivePacks();
	}

	void PlaySoundSwap(int _index)
	{
		// Sound indexes wrap around: with 5 clips, page 7 plays clip 2.
		int index = _index % SoundsSwap.Length;
		_audioSource.PlayOneShot(SoundsSwap[index]);
	}

	public bool GetFlagDrag() { return _flagDrag; }

	public void EndDragContainer()
	{
		if (_scrollActive) { return; }
		if (!_flagDrag) { return; }
		_flagDrag = false;
		// Adds one last delta for the release frame. It is often 0 when the pointer did not move,
		// and zeros are left out of the average.
		UpdateArrayVel();
		float vel = getVelFromArray();
		float destinyX;
		int indexFinal;
		bool isDrag = false;
		Debug.Log("vel:" + vel);
		// A negative velocity means the pointer moved left, which pulls the next page in. With
		// presicionDrag 6, an average of -10 pixels per frame goes from page 2 to page 3.
		if (vel < -presicionDrag)
		{
			// VA A LA DERECHA
			indexFinal = _indexStartDrag + 1;
			isDrag = true;
			Debug.Log("<");
		}
		else if (vel > presicionDrag)
		{
			// VA A LA IZQUIERDA
			indexFinal = _indexStartDrag - 1;
			isDrag = true;
			Debug.Log(">");
		}
		else
		{
			Debug.Log("ZERO");
			// A slow release snaps to the nearest page, as GetIndex does, and the result is
			// clamped below.
			destinyX = (this.GetComponent<RectTransform>().anchoredPosition.x / _widthPack) * -1;
			indexFinal = Mathf.RoundToInt(destinyX);
		}

		// A swipe past either end is clamped and plays no sound. A target exactly at 0 or at the
		// last page still counts as a swipe.
		if (indexFinal < 0)
		{
			indexFinal = 0;
		}
		else if (indexFinal > ObjectPacks.Length - 1)
		{
			indexFinal = ObjectPacks.Length - 1;
		}
		else
		{
			if (isDrag)
			{
				_flagMouseDownHasDrag = true;
				PlaySoundSwap(indexFinal);
			}
		}
		Debug.Log("index:" + indexFinal);
		float finalX = -(indexFinal * _widthPack);
		tweenDrag = this.GetComponent<RectTransform>().DOAnchorPosX(finalX, 0.5f, false).SetEase(Ease.OutBack).OnComplete(endDragCallback);
	}

	/// <summary>
	/// Every tween that ends here leaves all three state flags false and the indicator showing the
	/// page the container settled on.
	/// </summary>
	void endDragCallback()
	{
		RefreshActivePacks();
		_isMoving = false;
		_scrollActive = false;
		_flagDrag = false;
		int ind = GetIndex();
		if (CircleManager != null)
		{
			CircleManager.gameObject.SetActive(true);
			CircleManager.SetIndex(ind);
		}
	}

	public void ScrollLeft()
	{
		// _isMoving is also set by ControlDrag once a drag passes 15% of a page, and stays set
		// until endDragCallback.
		if (_isMoving) { return; }
		int i = GetIndex();
		if (i > 0)
		{
			i--;
		}
		else
		{
			return;
		}
		float finalX = -(i * _widthPack);
		_isMoving = true;
		_scrollActive = true;
		_flagDrag = false;

		PlaySoundSwap(i);
		this.GetComponent<RectTransform>().DOAnchorPosX(finalX, 0.5f, false).SetEase(Ease.OutBack).OnComplete(endDragCallback);

	}

	public void ScrollRight()
	{
		if (_isMoving) { return; }
		int i = GetIndex();
		if (i < ObjectPacks.Length - 1)
		{
			i++;
		}
		else
		{
			return;
		}
		float finalX = -(i * _widthPack);
		_isMoving = true;
		_scrollActive = true;
		_flagDrag = false;
		PlaySoundSwap(i);
		this.GetComponent<RectTransform>().DOAnchorPosX(finalX, 0.5f, false).SetEase(Ease.OutBack).OnComplete(endDragCallback);

	}

	void ControlDrag()
	{
		float mX = Input.mousePosition.x;
		_deltaDragX = (mX - _initDragX);

		// Pointer movement is in screen pixels, so it is divided by the scale factor to match
		// anchoredPosition.
		float dx = (_deltaDragX) / myCanvas.scaleFactor;

		if(Mathf.Abs(dx) > _widthPack * 0.15f)
		{
			_isMoving = true;
		}

		// Past 8% of a page width, in canvas units, the press counts as a drag and is not a tap.
		if((Mathf.Abs(mX - _initFixedDragX) / myCanvas.scaleFactor > _widthPack * 0.08f))
		{
			_flagMouseDownHasDrag = true;
		}

		Vector2 targetPos = _initPosContainer + new Vector2(dx, 0f);

		// At either end the position is clamped and _initDragX is moved to the pointer, so
		// reversing direction moves the container at once instead of first undoing the overshoot.
		if(targetPos.x > 0)
		{
			targetPos.x = 0;
			_initDragX = mX;
			if ((Mathf.Abs(mX - _initFixedDragX) / myCanvas.scaleFactor > _widthPack * 0.15f))
			{
				_flagMouseDownHasDrag = true;
			}
		}

		if(targetPos.x < -(ObjectPacks.Length - 1) * _widthPack)
		{
			targetPos.x = -(ObjectPacks.Length - 1) * _widthPack;
			_initDragX = mX;
			if ((Mathf.Abs(mX - _initFixedDragX) / myCanvas.scaleFactor > _widthPack * 0.15f))
			{
				_flagMouseDownHasDrag = true;
			}
		}

		this.GetComponent<RectTransform>().anchoredPosition = targetPos;

		// Must run before _lastX is updated, so the stored delta covers only the movement since
		// the previous frame.
		UpdateArrayVel();

		_lastX = mX;

		if (CircleManager != null)
		{
			CircleManager.SetIndex(GetIndex());

		}
	}

	void UpdateArrayVel()
	{
		// Shifts the history one slot, dropping the oldest of the five entries. The newest delta
		// goes into slot 0.
		for (int i = _arrayVel.Length - 1; i > 0; i--)
		{
			_arrayVel[i] = _arrayVel[i - 1];
		}
		float mX = Input.mousePosition.x;
		float deltaDragX = (mX - _lastX);

		// Clamping to ±25 pixels per frame keeps one jerky frame from outweighing the others. A
		// 60-pixel jump counts as 25.
		float maxVal = 25f;

		if(deltaDragX > maxVal) { deltaDragX = maxVal; }
		if(deltaDragX < -maxVal) { deltaDragX = -maxVal; }

		_arrayVel[0] = deltaDragX;

	}

	float getVelFromArray()
	{
		float suma = 0f;
		int totalItems = 0;
		for (int i = 0; i < _arrayVel.Length; i++)
		{
			// Zero entries, from cleared slots or frames without movement, are skipped. [10, -5,
			// 0, 0, 20] averages to 25 / 3 ≈ 8.33, and all zeros give 0.
			if(_arrayVel[i] != 0)
			{
				suma = suma + _arrayVel[i];
				totalItems = totalItems + 1;
			}
		}
		if(totalItems != 0)
		{
			return suma / totalItems;
		}
		return 0f;
	}
}
