/*
 * Slides in an offer panel priced as the unlockAllPacks product and runs that purchase behind a
 * loading overlay. A successful purchase shows a message whose OK callback closes the panel.
 * Closing always loads the scene named by SettingsGameplay.Instance.TargetSceneAfterInterstitial,
 * half a second into the exit animation.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;

public class RemoveAdsPanel : MonoBehaviour {
	
	public Canvas MyCanvas;
	public GameObject Background;

	public GamePurchaserManager GamePurchaser;
	public GameObject PopUp;
	public GameObject ButtonBuyNow;
	public Text TextTitle;
	public Text TextPrice;
	
	public GameObject LoadingBackground;
	
	private float _screenWidth;
	private float _screenHeight;
	
	private bool _isOpen;
	
	/* *** Class Methods *** */
	
	private void Start() {
		
		_isOpen = false;
		
		GamePurchaser.callbackInAppPurchases += CallBackFunctionIAP;
		
	}
	
	private void OnDestroy() {
		
		GamePurchaser.callbackInAppPurchases -= CallBackFunctionIAP;
		
	}
	
	/* *** Show *** */
	
	public void Show() {
		StartCoroutine(ShowCommit());
	}
	
	
	private IEnumerator ShowCommit() {
		
		// Waits for end of frame before reading the canvas size; the screen size fields are set
		// only here, so a Close before any Show slides toward y 0.
		yield return new WaitForEndOfFrame ();
		
		_isOpen = true;
		
		Background.SetActive(true);
		
		_screenWidth = MyCanvas.pixelRect.width / MyCanvas.scaleFactor;
		_screenHeight = MyCanvas.pixelRect.height / MyCanvas.scaleFactor;
		
		Utils.SetText (TextTitle, ZENBERA_Language.getTextByKey("label.removeAdsPanel.removeAds"));
		Utils.SetText (TextPrice, ""+GamePurchaser.GetPriceByProduct("unlockAllPacks"));
		
		Utils.SetText(ButtonBuyNow.transform.Find("Text").GetComponent<Text>(), ZENBERA_Language.getTextByKey("label.promotion.buyNow"));
		
		PopUp.SetActive(true);
		
		// Same fit as the promotional popup: the width becomes 80% of screen width with the aspect
		// ratio kept.
		float popUpRatio = (_screenWidth*0.8f)/PopUp.GetComponent<RectTransform>().sizeDelta.x;
		PopUp.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(PopUp.GetComponent<RectTransform>().sizeDelta.x*popUpRatio, PopUp.GetComponent<RectTransform>().sizeDelta.y*popUpRatio);
		
		PopUp.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(_screenWidth/2f, _screenHeight*2f);
		
		PopUp.GetComponent<RectTransform>().DOAnchorPosY (_screenHeight/2f, 0.7f);
		
		yield return null;
	}
	
	/* *** Close *** */
	
	public void Close() {
		
		StartCoroutine(CloseCommit());
	}
	
	private IEnumerator CloseCommit() {
		
		_isOpen = false;
		
		// Activated so the slide-out runs on a visible panel.
		PopUp.SetActive(true);
		
		PopUp.GetComponent<RectTransform>().DOAnchorPosY (-_screenHeight*2f, 0.7f);
		
		Background.GetComponent<Image>().DOFade (0.0f, 0.7f);
		
		yield return new WaitForSeconds (0.5f);

		// The scene loads while both 0.7 s tweens are still running.
		SceneManager.LoadScene(SettingsGameplay.Instance.TargetSceneAfterInterstitial);
		
		yield return null;
	}
	
	/* *** CallBackFunctionIAP *** */
	private void CallBackFunctionIAP(int eventValue, string msg) {
		Debug.Log("RemoveAdsPanel Callback IAP, event:"+eventValue+" id:"+msg);
		// Only event 2 with id unlockAllPacks shows the success message; event 3 just hides the
		// overlay and leaves the panel open.
		switch(eventValue) {
		case 2:
			
			switch(msg) {
				
				case "unlockAllPacks":
					
					LoadingBackground.SetActive (false);
					
					winMsg (ZENBERA_Language.getTextByKey("generic.label.congratulations"), ZENBERA_Language.getTextByKey("generic.label.unlockAllPacksSuccess"));
					
					break;
			}
			
			break;
			
		case 3:
			LoadingBackground.SetActive (false);
			
			break;
		}
		
	}
	
	/* *** winMsg *** */
	public void winMsg(string titleMsg, string descMessage) {
		
		DialogBoxManager dialog = new DialogBoxManager();
		
		// The dialog's OK leads to Close, so the scene change waits for the player to dismiss the
		// message.
		dialog.ShowMessage(titleMsg, descMessage, ZENBERA_Language.getTextByKey("generic.button.ok"), new DialogBoxManager.CallBackFunctionMessage(CallBackCloseDialog));

	}
	
	private void CallBackCloseDialog() {
		Close ();
	}
	
	/* *** BuyNow *** */
	public void BuyNow() {
		
		// The overlay goes on top of its siblings and is hidden again by the purchase callback, on
		// event 2 for unlockAllPacks or on event 3.
		LoadingBackground.SetActive (true);
		LoadingBackground.transform.SetAsLastSibling();
		
		GamePurchaser.UnlockAllPacks();
		
	}
}
