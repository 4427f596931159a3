/*
 * Shows a limited-time offer popup that rotates among three discounted purchases. On start, the
 * first two instances read the session count and the saved current offer, pick or keep an offer,
 * store it, and slide the popup in once the purchaser is initialized. BuyNow starts the matching
 * purchase behind a loading overlay. The purchase callback clears the saved offer, stops later
 * instances from initializing, shows a success message and closes the popup, reloading the main
 * menu after the two permanent unlocks.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;

public class PromotionalPopUp : MonoBehaviour {
	
	public Canvas MyCanvas;
	
	public GamePurchaserManager GamePurchaser;
	public GameObject ButtonBuyNow;
	public Text TextTitle;
	public Text TextProduct;
	public Text TextForOnly;
	public Text TextPrice;
	public Text TextNormalPrice;
	public Text TextMessage;
	public GameObject LoadingBackground;
	
	public GameObject Background;
	public GameObject PopUp;
	
	public MenuManager MenuManagerInstance;

	private float _screenWidth;
	private float _screenHeight;
	
	private string _currentPromotion;
	
	/// <summary>
	/// Static count of Start calls across all instances; only counts 1 and 2 run Initialice, and a
	/// completed purchase sets it to 10 so no later instance initializes.
	/// </summary>
	public static int CANT_INSTANCE = 0;
	
	private bool _isOpen;
	
	/// <summary>
	/// Set by a successful unlimited-hints or unlock-all purchase so that CloseCoroutine reloads
	/// the MainMenu scene.
	/// </summary>
	private bool _reloadMenuSceneAfterDialog;

	/* *** Class Methods *** */
	
	void Start() {

		_reloadMenuSceneAfterDialog = false;
		
		_isOpen = false;
		
		GamePurchaser.callbackInAppPurchases += CallBackFunctionIAP;
		
		CANT_INSTANCE ++;
		
		if((CANT_INSTANCE == 1) || (CANT_INSTANCE == 2)) {
			StartCoroutine(Initialice());
		}
		
		
	}

	void OnDestroy() {
		GamePurchaser.callbackInAppPurchases -= CallBackFunctionIAP;
	}
	
	/* *** Initialice *** */
	
	private IEnumerator Initialice() {
		
		// Waits until end of frame so the canvas pixel rect and scale factor are valid before the
		// screen size is taken.
		yield return new WaitForEndOfFrame ();
		
		_screenWidth = MyCanvas.pixelRect.width / MyCanvas.scaleFactor;
		_screenHeight = MyCanvas.pixelRect.height / MyCanvas.scaleFactor;
		
		Utils.SetText(TextTitle, ZENBERA_Language.getTextByKey("label.promotion.doNotMissIt"));
		Utils.SetText(TextForOnly, ZENBERA_Language.getTextByKey("label.promotion.nowForOnly"));
		Utils.SetText(TextMessage, ZENBERA_Language.getTextByKey("label.promotion.limitedTime"));
		
		bool flagShowPopUp = false;
		
		int sessionNumber = ManagerIAP.GetSessionNumber();
		
		_currentPromotion = ManagerIAP.GetGenericString("saveDataPromotionCurrentPromotion");
		
		if(_currentPromotion != string.Empty) { // display pop up
			
			flagShowPopUp = true;
			
			// With (sessionNumber-6)%10, the saved offer is cleared on sessions 6, 16, 26 and so
			// on, while it is still shown this time.
			if((sessionNumber == 6) || 								// after 6 session or
			            ((sessionNumber-6)%10) == 0 ) {				// every 10 sessions
				ManagerIAP.saveString("saveDataPromotionCurrentPromotion", string.Empty);	// next time choose other promotion
			}
			
		} else if((sessionNumber == 5) || 						// after 5 session or
				((sessionNumber-5)%10) == 0 ) {					// every 10 sessions
			
			// Selection runs on sessions 5, 15, 25 and so on, one session before each clearing,
			// and only when no offer is saved.
			int counterTimes = 0;
			
			// Each counter holds how many times that offer has been picked, and the least-picked
			// eligible offer wins.
			int promotionUnlockAllPacks = ManagerIAP.GetGenericInteger("saveDataPromotionUnlockAllPacks");
			int promotionUnlimitedHints = ManagerIAP.GetGenericInteger("saveDataPromotionUnlimitedHints");
			int promotion50Hints = ManagerIAP.GetGenericInteger("saveDataPromotion50Hints");
			
			bool flagUnlockAllPacks = ManagerIAP.HasUnlockedAllPacks();
			bool flagUnlimitedHints = ManagerIAP.HasUnlimitedHints();
			
			if((flagUnlockAllPacks == false) &&	// if no unlock all packets purchased
				(flagUnlimitedHints == false)) {	// if no unlimited hints purchased
				
				flagShowPopUp = true;
				
				// Ties go to unlock-all-packs first, then 50 hints. Example: counts of 2 for all
				// packs, 1 for unlimited and 1 for 50 hints fail the first test and pick 50 hints
				// with counterTimes 2.
				if(((promotionUnlockAllPacks<=promotionUnlimitedHints)) && 
					((promotionUnlockAllPacks<=promotion50Hints))) {
					
					_currentPromotion = "saveDataPromotionUnlockAllPacks";
					counterTimes = promotionUnlockAllPacks + 1;
					
				} else if((promotion50Hints<=promotionUnlimitedHints)) {
					
					_currentPromotion = "saveDataPromotion50Hints";
					counterTimes = promotion50Hints + 1;
					
				} else {
					
					_currentPromotion = "saveDataPromotionUnlimitedHints";
					counterTimes = promotionUnlimitedHints + 1;
				}
				
			} else if(flagUnlimitedHints == false) { // if no unlimited hints purchased
				
				flagShowPopUp = true;
				
				if((promotion50Hints<=promotionUnlimitedHints)) {
					
					_currentPromotion = "saveDataPromotion50Hints";
					counterTimes = promotion50Hints + 1;
					
				} else {
					
					_currentPromotion = "saveDataPromotionUnlimitedHints";
					counterTimes = promotionUnlimitedHints + 1;
				}
				
			}
			
			// The counter is bumped only when an offer is picked, not when a saved one is shown
			// again.
			if(flagShowPopUp == true) {
				ManagerIAP.saveString("saveDataPromotionCurrentPromotion", _currentPromotion);
				ManagerIAP.saveInt(_currentPromotion, counterTimes);
			}
			
		}
		
		
		Utils.SetText(ButtonBuyNow.transform.Find("Text").GetComponent<Text>(), ZENBERA_Language.getTextByKey("label.promotion.buyNow"));
		
		if(flagShowPopUp == true) {

			// The popup opens 0.6 s later by name through Invoke, and only if the purchaser is
			// initialized; otherwise it stays hidden this session.
			if(GamePurchaser.IsInitialized()) {
				Invoke("PromotionEnter", 0.6f);
			}
		}

		yield return null;
	}
	
	/* *** BuyNow *** */
	
	public void BuyNow() {
		
		// An empty or unknown offer key matches no case, so no overlay appears and no purchase
		// starts.
		switch(_currentPromotion) {
			
		case "saveDataPromotionUnlockAllPacks":
			
			// SetAsLastSibling draws the overlay over the rest of its parent's children; the
			// purchase callback hides it again.
			LoadingBackground.SetActive (true);
			LoadingBackground.transform.SetAsLastSibling();
			
			GamePurchaser.PromotionUnlockAllPacks();
			
			break;
			
		case "saveDataPromotion50Hints":
			
			LoadingBackground.SetActive (true);
			LoadingBackground.transform.SetAsLastSibling();
			
			GamePurchaser.Promotion50Hints();
			
			break;
			
		case "saveDataPromotionUnlimitedHints":
			
			LoadingBackground.SetActive (true);
			LoadingBackground.transform.SetAsLastSibling();
			
			GamePurchaser.PromotionUnlimitedHints();
			
			break;
			
		}
		
	}
	
	/* *** PromotionEnter *** */
	
	public void PromotionEnter() {
		
		_isOpen = true;
		
		switch(_currentPromotion) {
			
			case "saveDataPromotionUnlockAllPacks":
				
				Utils.SetText(TextProduct, ZENBERA_Language.getTextByKey("generic.button.unlockAllAndRemoveAds"));
				
				Utils.SetText(TextPrice, ""+GamePurchaser.GetPriceByProduct("promotionUnlockAllPacks"));
				Utils.SetText(TextNormalPrice, ""+GamePurchaser.GetPriceByProduct("unlockAllPacks"));
				
				break;
			
			case "saveDataPromotion50Hints":
				
				Utils.SetText(TextProduct, "50 "+ZENBERA_Language.getTextByKey("generic.label.hints"));
				
				Utils.SetText(TextPrice, ""+GamePurchaser.GetPriceByProduct("promotionBuyHints_50"));
				Utils.SetText(TextNormalPrice, ""+GamePurchaser.GetPriceByProduct("buyHints_50"));
				
				break;
				
			case "saveDataPromotionUnlimitedHints":
				
				Utils.SetText(TextProduct, ZENBERA_Language.getTextByKey("generic.button.unlimitedHints"));
				
				Utils.SetText(TextPrice, ""+GamePurchaser.GetPriceByProduct("promotionUnlimitedHints"));
				Utils.SetText(TextNormalPrice, ""+GamePurchaser.GetPriceByProduct("unlimitedHints"));
				
				break;
		}
		
		Background.SetActive(true);
		// Alpha is forced to 0 before fading to 0.5 over 0.8 s, so each opening fades in from
		// transparent.
		Color tempColor = Background.GetComponent<Image>().color;
		tempColor.a = 0.0f;
		Background.GetComponent<Image>().color = tempColor;
		
		Background.GetComponent<Image>().DOFade (0.5f, 0.8f);
		
		PopUp.SetActive(true);
		
		// Scales the popup to 80% of screen width with its aspect kept. The ratio comes from the
		// current width, so repeat openings land on the same size. Example: a screen 1000 wide and
		// a 500x400 popup give ratio 1.6 and a size of 800x640.
		float popUpRatio = (_screenWidth*0.8f)/PopUp.GetComponent<RectTransform>().sizeDelta.x;
		PopUp.GetComponent<RectTransform>().sizeDelta = 
			new Vector2(PopUp.GetComponent<RectTransform>().sizeDelta.x*popUpRatio, PopUp.GetComponent<RectTransform>().sizeDelta.y*popUpRatio);
		
		// Starts two screen heights up and slides to vertical centre in 0.7 s.
		PopUp.GetComponent<RectTransform>().anchoredPosition = 
			new Vector2(_screenWidth/2f, _screenHeight*2f);
		
		PopUp.GetComponent<RectTransform>().DOAnchorPosY (_screenHeight/2f, 0.7f);
		
	}

	public bool IsOpen() {
		return _isOpen;
	}
	
	public void Close() {
		// Cleared before the coroutine starts, so IsOpen reports closed while the exit animation
		// runs.
		_isOpen = false;
		StartCoroutine(CloseCoroutine());
	}

	private IEnumerator CloseCoroutine() {
		
		Background.GetComponent<Image>().DOFade (0.0f, 0.8f);
		PopUp.GetComponent<RectTransform>().DOAnchorPosY (-_screenHeight*2f, 1.2f);
		
		yield return new WaitForSeconds (0.5f);
		
		// The scene reload happens half a second into the exit animation, and only when a menu
		// manager is assigned.
		if(_reloadMenuSceneAfterDialog == true) {
			if(MenuManagerInstance != null) {
				SceneManager.LoadScene("MainMenu");
			}
		}
		
		yield return new WaitForSeconds (0.5f);
		
		Background.SetActive(false);
		PopUp.SetActive(false);
		
		yield return null;
	}

	/* *** CallBackFunctionIAP *** */
	private void CallBackFunctionIAP(int eventValue, string msg) {
		// eventValue 2 resets the saved offer and the instance counter for any product id,
		// including ids with no case below; 3 only hides the overlay.
		switch(eventValue) {
			case 2:
				
				ManagerIAP.saveString("saveDataPromotionCurrentPromotion", string.Empty);
				CANT_INSTANCE = 10;
			
				switch(msg) {

					case "promotionBuyHints_50":
						
						LoadingBackground.SetActive (false);
						
						// The hint count is the text after '_' in the product id:
						// promotionBuyHints_50 gives 50.
						int possibleWinningHints = int.Parse(msg.Split(new char[]{'_'})[1]);
						winMsg (ZENBERA_Language.getTextByKey("generic.label.congratulations"), ZENBERA_Language.getTextByKey("generic.label.youWonPefix")+" "+possibleWinningHints+" "+ZENBERA_Language.getTextByKey("generic.label.hints"));
						
						Close ();
						
						break;
		
					case "promotionUnlimitedHints":
			
						_reloadMenuSceneAfterDialog = true;
						
						LoadingBackground.SetActive (false);
						ManagerIAP.SetStateUnlimitedHints(true);
						winMsg (ZENBERA_Language.getTextByKey("generic.label.congratulations"), ZENBERA_Language.getTextByKey("generic.label.youHaveUnlimitedHints"));
						
						Close ();
						
						break;
					
					case "promotionUnlockAllPacks":
					
						_reloadMenuSceneAfterDialog = true;
						
						LoadingBackground.SetActive (false);
						winMsg (ZENBERA_Language.getTextByKey("generic.label.congratulations"), ZENBERA_Language.getTextByKey("generic.label.unlockAllPacksSuccess"));
						
						Close ();
					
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
		
		dialog.ShowMessage(titleMsg, descMessage, ZENBERA_Language.getTextByKey("generic.button.ok"), null);
		
	}
}
