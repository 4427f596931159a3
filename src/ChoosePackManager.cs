/*
 * Builds the pack selection screen for the current pack group and connects it to purchases, hint
 * spending and scene changes. Awake moves one card per pack id out of the source object into the
 * container and hands each its id, its slot and the ad and purchase objects. Start subscribes to
 * purchase events, which OnDestroy removes, and positions the page circles. Player actions then
 * route through the drag manager and pack cards. Every exit saves the drag manager's index with
 * ManagerIAP before loading MainMenu or GamePlay, so the same pack can be shown on return.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ChoosePackManager : MonoBehaviour {

	public Canvas MyCanvas;
	public GameObject PackLevelSource; //Prefab
	public GameObject PackContainer; //Panel
	public GameObject AdNetworkGameObject;
	public GamePurchaserManager GamePurchaser;
	public DragManager _dragManager;
	public GameObject CircleContainer;
	public StorePopUp PopUpStoreComponent;
	public GameObject FadeImage;
	public GameObject LoadingBackground;


	private GameObject[] LevelsPacks;
	private float _screenWidth;
	private float _screenHeight;

	private int[] _secuencePacks;
	private AudioSource _audioSource;
	private GameObject MusicManager;
	private int _idPackUnlockWithHints;

	void Awake(){
		_audioSource = this.GetComponent<AudioSource>();
		// Pack group 0 shows eight pack ids and any other value shows six. The array index becomes
		// the card's slot in LevelsPacks and in the drag order.
		if(SettingsGameplay.Instance.pack == 0){
			_secuencePacks = new int[]{1,2,3,4,5,6,7,14};
		}else{
			_secuencePacks = new int[]{8,9,10,11,12,13};		
		}
		LevelsPacks = new GameObject[_secuencePacks.Length];
		for(int i = 0; i < _secuencePacks.Length ; i++){
			int _idPackLevels = _secuencePacks[i];
			// Ids at or beyond the LEVELS_PER_PACK length get no card, and their LevelsPacks slot
			// stays null.
			if(_idPackLevels < ManagerIAP.LEVELS_PER_PACK.Length){
				// Child 0 is taken on every pass because reparenting the previous child removes it
				// from PackLevelSource, so the next card moves up to index 0.
				GameObject clon = PackLevelSource.transform.GetChild(0).gameObject;
				clon.transform.SetParent(PackContainer.transform,false);
				clon.GetComponent<PackLevelManager>().Initialize(this,_idPackLevels,i,AdNetworkGameObject.GetComponent<ZENBERA_AdNetworkManager>(),GamePurchaser);
				LevelsPacks[i] = clon;
			}
		}
		// Only the emptied source holder is hidden. The moved cards live under PackContainer.
		PackLevelSource.SetActive(false);
	}
	// Use this for initialization
	void Start () {
		GamePurchaser.callbackInAppPurchases += CallBackIAP;
		LoadingBackground.SetActive(false);
		// Dividing pixel size by the canvas scale factor gives the size in canvas units, the same
		// units anchored positions use.
		_screenWidth = MyCanvas.pixelRect.width / MyCanvas.scaleFactor;
		_screenHeight = MyCanvas.pixelRect.height / MyCanvas.scaleFactor;
		StartCoroutine(StartAnimationEnter());


		//fix circle to bottom of the  _popUpNiveles
		GameObject _popUp = LevelsPacks[1];
		GameObject _container = _popUp.transform.Find("LevelContainer").gameObject;
		Vector2 _posCircle = _container.GetComponent<RectTransform>().anchoredPosition;
		GameObject _border = _container.transform.Find("Border").gameObject;
		_posCircle.y -= _container.GetComponent<RectTransform>().sizeDelta.y * 0.55f * _container.GetComponent<RectTransform>().localScale.x;
		CircleContainer.GetComponent<RectTransform>().anchoredPosition = _posCircle;


		MusicManager = GameObject.Find ("MusicManager");
		if (MusicManager != null){
			MusicManager.GetComponent<MusicManager>().PlayMainMenu();
			
		}
	}

	IEnumerator StartAnimationEnter(){
		// Waiting until the end of the first frame lets the cards settle into layout before the
		// drag manager animates to the saved index.
		yield return new WaitForEndOfFrame();
		_dragManager.StartAnimationEnter(ManagerIAP.GetActualIndexModeSelected(SettingsGameplay.Instance.pack));
	}
	void OnDestroy(){
		GamePurchaser.callbackInAppPurchases -= CallBackIAP;
	}
	void CallBackIAP(int eventValue , string msg){
		Debug.Log("CallBackIAP Callback:" + eventValue + " " + msg);
		// Event 2 is handled only for the "unlockAllPacks" message. Event 2 and event 3 both hide
		// the loading overlay that UnlockAllPacks shows. Any other value leaves the overlay up.
		switch(eventValue){
		case 2:
			switch(msg){
			case "unlockAllPacks":
				//Unlock
				LoadingBackground.SetActive(false);
				RefreshAllPacks();
				break;
			}
			break;
		case 3:
			LoadingBackground.SetActive(false);
			break;
		}

	}
	public void RefreshAllPacks(){
		for(int i = 0; i < LevelsPacks.Length ; i++){
			LevelsPacks[i].GetComponent<PackLevelManager>().RefreshPack();
		}
	}
	public void DeactiveAllFreeHintButtons(){
		for(int i = 0; i < LevelsPacks.Length ; i++){
			LevelsPacks[i].GetComponent<PackLevelManager>().DeactiveFreeHintButtons();
		}
	}
	public void GoToMainMenu(){
		// A press that turned into a drag is ignored, so releasing a swipe over the button does
		// not leave the screen.
		if(_dragManager.GetFlagMouseDownHasDrag())return;
		LeaveToMainMenu();
	}

	// The back key leaves through here: it is no press, so an earlier drag does not block it.
	void LeaveToMainMenu(){
		ManagerIAP.SetActualIndexModeSelected(SettingsGameplay.Instance.pack , _dragManager.GetIndex());
		_dragManager.StartAnimationLeave(0.5f);
		// The scene loads after 0.5 s, matching the length of the leave animation started just
		// before.
		Invoke("GoToMainMenuCommit" , 0.5f);
	}

	void GoToMainMenuCommit(){
		SceneManager.LoadScene("MainMenu");
	}

	public void UnlockAllPacks(){
		LoadingBackground.SetActive(true);
		// Moving the overlay to the last sibling draws it over the cards and blocks input until
		// the purchase callback hides it.
		LoadingBackground.transform.SetAsLastSibling();
		GamePurchaser.UnlockAllPacks();


	}

	public void GoToGamePlay(){
		if(_dragManager.GetFlagMouseDownHasDrag())return;
		ManagerIAP.SetActualIndexModeSelected(SettingsGameplay.Instance.pack , _dragManager.GetIndex());
		// The coroutine is started by name, so renaming GoToGamePlayCommit breaks this call
		// without a compile error.
		StartCoroutine("GoToGamePlayCommit");
	}

	IEnumerator GoToGamePlayCommit(){
		FadeImage.SetActive(true);
		// The fade takes the background color of the selected mode with alpha 0, then fades to
		// opaque over 0.5 s. The wait matches that length, so GamePlay loads on a fully covered
		// screen.
		Color _color = Utils.HexToColor(ColorLevels.COLOR_BG_SCREEN[SettingsGameplay.Instance.mode]);
		_color.a = 0;
		FadeImage.GetComponent<Image>().color = _color;
		FadeImage.GetComponent<Image>().DOFade(1f , 0.5f);
		yield return new WaitForSeconds(0.5f);
		SceneManager.LoadScene("GamePlay");
		yield return null;
	}
	public void UnlockWithHints(int idPack){
		if(_dragManager.IsMoving())return;
		// Ignored while the cards are moving and for ids outside HINTS_NEED_TO_UNLOCK.
		if(idPack >= ManagerIAP.HINTS_NEED_TO_UNLOCK.Length || idPack < 0)return;
		int _hintsNeed = ManagerIAP.HINTS_NEED_TO_UNLOCK[idPack]; 
		int _hints = ManagerIAP.GetNumberOfHints();

		if(_hints >= _hintsNeed){
			string _popUptitle = ZENBERA_Language.getTextByKey("generic.label.unlockPack");
			string _popUpMsg = string.Format(ZENBERA_Language.getTextByKey("generic.label.unlockQuestion"), "" + _hintsNeed);
			string _popUpLabelYes = ZENBERA_Language.getTextByKey("generic.button.yes");
			string _popUpLabelNo = ZENBERA_Language.getTextByKey("generic.button.no");


			DialogBoxManager _popUpDialog = new DialogBoxManager();
			_popUpDialog.ShowDialog( _popUptitle , _popUpMsg, _popUpLabelYes, _popUpLabelNo, CallbackDialogUnlockForHints);
			// CallbackDialogUnlockForHints reads this field, so it must hold the pack id by the
			// time the player answers.
			_idPackUnlockWithHints = idPack;
		}else{
			// With too few hints, any drag in progress is ended first. The store opens only when
			// the press was not a drag.
			if(_dragManager.GetFlagDrag()){
				_dragManager.EndDragContainer();
			}
			if(!_dragManager.GetFlagMouseDownHasDrag()){
				PopUpStoreComponent.OpenPopUp();
			}
		}


	}
	void CallbackDialogUnlockForHints(string resultValue){
		// Any answer other than "yes" changes nothing. On "yes", the hint cost is subtracted
		// (needing 10 with 12 owned leaves 2), the pack is unlocked, and every card is refreshed
		// to show the new state.
		if(resultValue == "yes"){
			int _hintsNeed = ManagerIAP.HINTS_NEED_TO_UNLOCK[_idPackUnlockWithHints]; 
			ManagerIAP.AddNumberOfHints(-_hintsNeed);
			ManagerIAP.UnlockPack(_idPackUnlockWithHints);
			AnalyticsManager.TrackEconomyTransaction(TypeTransaction.UNLOCK_BY_HINTS, -_hintsNeed , _idPackUnlockWithHints, 0);
			DialogBoxManager _popUpDialog = new DialogBoxManager();
			string _title = ZENBERA_Language.getTextByKey("generic.label.congratulations");
			string _msg = ZENBERA_Language.getTextByKey("generic.label.unlockSuccess");
			string _btnText = ZENBERA_Language.getTextByKey("generic.button.ok");
			_popUpDialog.ShowMessage( _title , _msg, _btnText, null);
			RefreshAllPacks();
		}
	}

	public void ShowVideoForFreeHint(){

		PopUpStoreComponent.FreeHint(ContextFreeHintHit.CHOOSE_LEVEL_DIRECT);

	
	}



	void Update()
	{
		// The Android back key first closes an open store popup. Otherwise it leaves through
		// LeaveToMainMenu, which skips the drag check.
		if (Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape))
		{
			if(PopUpStoreComponent.IsOpen()){
				PopUpStoreComponent.ClosePopUp();
			}else{
				LeaveToMainMenu();
			}
			
			
		}
	}


}
