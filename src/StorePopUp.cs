using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// Hint store pop-up that slides in over a faded background, and gives a free hint for a watched
/// rewarded video.
/// </summary>
public class StorePopUp : MonoBehaviour {

	public Canvas MyCanvas;
	public GameObject Background;
	public GameObject PopUp;

	public ZENBERA_AdNetworkManager AdNetwork;
	// Set only in the pack screen; elsewhere null and there is nothing to refresh.
	public ChoosePackManager ChoosePackManagerInstance;

	private float _screenWidth;
	private float _screenHeight;

	private bool _isOpen;
	private bool _isClosing;

	/* *** Class Methods *** */

	void Awake() {
		_isOpen = false;
		_isClosing = false;
		// Hidden in Awake so an OpenPopUp made before Start is not hidden again.
		Background.SetActive(false);
		PopUp.SetActive(false);
	}

	/* *** OpenPopUp *** */

	public void OpenPopUp() {
		// Ignored while open or still sliding out.
		if(_isOpen || _isClosing) return;

		_isOpen = true;

		_screenWidth = MyCanvas.pixelRect.width / MyCanvas.scaleFactor;
		_screenHeight = MyCanvas.pixelRect.height / MyCanvas.scaleFactor;

		Background.SetActive(true);
		Color tempColor = Background.GetComponent<Image>().color;
		// Starts fully clear so the fade runs from 0 to half opacity.
		tempColor.a = 0.0f;
		Background.GetComponent<Image>().color = tempColor;
		Background.GetComponent<Image>().DOFade(0.5f, 0.7f);

		PopUp.SetActive(true);

		// Starts two screen heights up, then slides to the centre.
		PopUp.GetComponent<RectTransform>().anchoredPosition =
			new Vector2(_screenWidth/2f, _screenHeight*2f);

		PopUp.GetComponent<RectTransform>().DOAnchorPosY(_screenHeight/2f, 0.7f);
	}

	/* *** ClosePopUp *** */

	public void ClosePopUp() {
		if(!_isOpen) return;
		_isOpen = false;
		_isClosing = true;
		StartCoroutine(CloseCommit());
	}

	private IEnumerator CloseCommit() {

		Background.GetComponent<Image>().DOFade(0.0f, 0.7f);
		PopUp.GetComponent<RectTransform>().DOAnchorPosY(-_screenHeight*2f, 0.7f);

		yield return new WaitForSeconds(0.7f);

		Background.SetActive(false);
		PopUp.SetActive(false);
		_isClosing = false;

		yield return null;
	}

	public bool IsOpen() {
		return _isOpen;
	}

	/* *** FreeHint *** */

	public void FreeHint(ContextFreeHintHit context) {
		Debug.Log("StorePopUp FreeHint context:" + context);
		if(AdNetwork == null || !AdNetwork.IsRewardedVideoReady()) {
			Debug.Log("StorePopUp FreeHint: no rewarded video ready");
			return;
		}
		AdNetwork.ShowRewardedVideo(OnRewardedFreeHint);
	}

	private void OnRewardedFreeHint() {
		ManagerIAP.AddNumberOfHints(1);
		AnalyticsManager.TrackEconomyTransaction(TypeTransaction.FREE_HINT, 1, -1, 0);
		if(ChoosePackManagerInstance != null) {
			ChoosePackManagerInstance.RefreshAllPacks();
		}
	}
}
