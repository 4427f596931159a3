/*
 * Shows the pack group menu with two buttons that slide in from opposite sides, plus a menu button
 * that fades in. A click slides the buttons out, fades the divider lines and the screen, and loads
 * ChoosePack with SettingsGameplay.pack set to 0 or 1, or loads MainMenu. Clicks made while any
 * button is still animating are ignored.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class ChoosePackMode : MonoBehaviour
{
	public GameObject ButtonContainer;
	public Canvas  myCanvas;
	public AnimationCurve xCurveEnter;
	public AnimationCurve xCurveLeave;

	public AudioClip _soundButtonsEnter;
	public AudioClip _soundButtonsLeave;

	public Button buttonSourceBig;
	public Image lineMenu;
	public GameObject ButtonMenu;


	private AudioSource _audioSource;
	/// <summary>
	/// Running vertical offset for button layout. It starts at half the screen height, and
	/// AddButton moves it by each button's height.
	/// </summary>
	private float actualY;
	private List<Button> arrayButtons;
	private List<Image> arrayLines;

	private ButtonsId buttonSelected;

	/// <summary>
	/// Hex strings turned into colors with Utils.HexToColor. Start uses entries 0 and 1.
	/// </summary>
	private string[] buttonColors = new string[]{"176A8E","A44F7B","6BA996","77C0C9","FED092","FF7F75", "5b7183", "A44F7B"};

	void Awake(){
		_audioSource = this.GetComponent<AudioSource>();


		arrayButtons = new List<Button>();
		arrayLines = new List<Image>();
		actualY = SettingsGameplay.Instance.GetScreenHeight() / 2;

	}

	// Use this for initialization
	void Start ()
	{

		AddButton(
			ButtonsId.Pack_Classic,
			ZENBERA_Language.getTextByKey("generic.label.regularPack"),
			TypeButtons.Left,
			actualY,
			Utils.HexToColor(buttonColors[0]),
			"0"
			);

		AddButton(
			ButtonsId.Pack_Mania,
			ZENBERA_Language.getTextByKey("generic.label.bonusPack"),
			TypeButtons.Right,
			actualY,
			Utils.HexToColor(buttonColors[1]),
			"1"
			);


		// Lines are moved to the end of the container so they draw over the buttons added after
		// them.
		for(int i = 0; i < arrayLines.Count ; i++){
			RectTransform _rt = arrayLines[i].GetComponent<RectTransform>();
			_rt.SetAsLastSibling();
		}

	
		float _throwTimeDuration = 0.5f;
		float _delayTimeDuration = 0.08f;
		for (int i = 0; i < arrayButtons.Count; i++)
		{
			// Left and Big buttons start one canvas width to the left and Right buttons one width
			// to the right. All end at x 0, each delayed 0.08 s more than the previous one.
			float initX;
			switch (arrayButtons[i].GetComponent<ButtonController>().typeButton)
			{
				case TypeButtons.Big:
					initX = (myCanvas.pixelRect.width/ myCanvas.scaleFactor) * -1;
					break;
				case TypeButtons.Left:
					initX = (myCanvas.pixelRect.width / myCanvas.scaleFactor) * -1;
					break;
				case TypeButtons.Right:
					initX = (myCanvas.pixelRect.width / myCanvas.scaleFactor) * 1;
					break;
				default:
					initX = 0;
					break;
			}
			float finalX = (myCanvas.pixelRect.width / myCanvas.scaleFactor) * 0;
			arrayButtons[i].GetComponent<ButtonController>().SetX(initX);
			arrayButtons[i].GetComponent<ButtonController>().StartAnimation(_throwTimeDuration, initX, finalX, xCurveEnter, _delayTimeDuration * i);
		}
		ButtonMenu.GetComponentInChildren<Text>().text = ZENBERA_Language.getTextByKey("generic.button.menu");
		ButtonMenu.GetComponent<CanvasGroup>().DOFade(1, _throwTimeDuration);
		_audioSource.PlayOneShot(_soundButtonsEnter);
	}

	void AddButton(ButtonsId id, string text, TypeButtons sizeB, float yy, Color colorBg ,string name){
		Button _clonButton;
		if (sizeB == TypeButtons.Big)
		{
			_clonButton = Instantiate(buttonSourceBig, transform.position, Quaternion.identity);
		}
		else if (sizeB == TypeButtons.Left)
		{
			_clonButton = Instantiate(buttonSourceBig, transform.position, Quaternion.identity);
		}
		else if (sizeB == TypeButtons.Right)
		{
			_clonButton = Instantiate(buttonSourceBig, transform.position, Quaternion.identity);
		}
		else
		{
			_clonButton = Instantiate(buttonSourceBig, transform.position, Quaternion.identity);
		}

		// The classic button is placed one button height above the running offset, and the offset
		// is reset to that spot. With offset 960 and height 200, it sits at 760 and the offset
		// returns to 960. Mania is then passed 960, and its line ends up at y -1160.
		if(id == ButtonsId.Pack_Classic){
			yy -= _clonButton.GetComponent<RectTransform>().rect.height;
			actualY = yy;
		}
		_clonButton.transform.SetParent(ButtonContainer.transform, false);
		_clonButton.GetComponent<ButtonController>().Initialice(id,text,sizeB,colorBg ,yy);
		_clonButton.name = "button_" + name;
		// The lambda captures this button's id, so each listener reports its own button.
		_clonButton.onClick.AddListener(() => { OnClickButton(id); });
		actualY += _clonButton.GetComponent<RectTransform>().rect.height;
		arrayButtons.Add(_clonButton);
		
		Image _clonLine = Instantiate(lineMenu,transform.position,Quaternion.identity);
		_clonLine.transform.SetParent(ButtonContainer.transform, false);
		// Each divider goes at the running offset after that button's height is added, using
		// negative y to place it downward.
		_clonLine.GetComponent<RectTransform>().anchoredPosition = new Vector2(0,-actualY);																					 	
		arrayLines.Add(_clonLine);
	}


	public void OnClickButton(ButtonsId id)
	{
		// Blocks repeat clicks until every button's enter or leave animation has finished.
		if(IsAnyButtonInMovement())return;

		buttonSelected = id;

		LeaveButtons();
		// The divider lines start fading through Invoke, and the screen fade begins 0.5 s after
		// the click.
		Invoke("LeaveLines" , 0);
		Invoke("FadeInScreen" , 0.5f);
		
	}

	public bool IsAnyButtonInMovement()
	{
		for (int i = 0; i < arrayButtons.Count; i++)
		{
			if (arrayButtons[i].GetComponent<ButtonController>().isAnimating){
				return true;
			}
				
		}
		return false;
	}

	void LeaveLines()
	{
		for (int i = 0; i < arrayLines.Count; i++)
		{
			arrayLines[i].GetComponent<Image>().DOFade(0f, 0.5f); 
		}
	}

	private void LeaveButtons()
	{
		float throwTimeDuration = 0.4f;
		float delayTimeDuration = 0.05f;

		for (int i = 0; i < arrayButtons.Count; i++)
		{
			float initX = 0;
			float finalX;
			switch (arrayButtons[i].GetComponent<ButtonController>().typeButton)
			{
				case TypeButtons.Big:
					finalX = (myCanvas.pixelRect.width / myCanvas.scaleFactor) * -1;
					break;
				case TypeButtons.Left:
					finalX = (myCanvas.pixelRect.width / myCanvas.scaleFactor) * -1;
					break;
				case TypeButtons.Right:
					finalX = (myCanvas.pixelRect.width / myCanvas.scaleFactor) * 1;
					break;
				default:
					finalX = 0;
					break;
			}
			// The exit mirrors the entry: buttons go from x 0 back out the side they came in.
			arrayButtons[i].GetComponent<ButtonController>().SetX(initX);
			arrayButtons[i].GetComponent<ButtonController>().StartAnimation(throwTimeDuration, initX, finalX, xCurveLeave, delayTimeDuration * i);
		}
		switch(buttonSelected){
			case ButtonsId.Pack_Classic:
				SettingsGameplay.Instance.pack = 0;
				// The scene loads after the last button finishes: 0.4 + 2 × 0.05 = 0.5 s with two
				// buttons.
				Invoke("GoToStateChoosePack" , throwTimeDuration + (arrayButtons.Count * delayTimeDuration));
				break;
			case ButtonsId.Pack_Mania:
				SettingsGameplay.Instance.pack = 1;
				Invoke("GoToStateChoosePack" , throwTimeDuration + (arrayButtons.Count * delayTimeDuration));

				break;
			case ButtonsId.Menu:
				Invoke("GoToStateMenu" , throwTimeDuration + (arrayButtons.Count * delayTimeDuration));

				break;

			default:
				break;
		}
		
		
		ButtonMenu.GetComponent<CanvasGroup>().DOFade(0, throwTimeDuration);
		_audioSource.PlayOneShot(_soundButtonsLeave);
		
	}
	void FadeInScreen(){
		// The fade object is looked up by the name "FadeImage" and moved to the last sibling so it
		// covers everything.
		GameObject _fadeInScreen = GameObject.Find("FadeImage");
		_fadeInScreen.GetComponent<RectTransform>().SetAsLastSibling();
		_fadeInScreen.GetComponent<Image>().DOFade(1 , 0.3f);
	}

	public void GoToStateChoosePack(){
		SceneManager.LoadScene("ChoosePack");
	}

	public void ClickButtonMenu(){
		OnClickButton(ButtonsId.Menu);
	}
	public void GoToStateMenu(){
		SceneManager.LoadScene("MainMenu");
	}
	void Update()
	{
		// On Android the back key loads MainMenu at once, with no leave animation.
		if (Application.platform == RuntimePlatform.Android && Input.GetKeyUp(KeyCode.Escape))
		{
			GoToStateMenu();
		}
	}

}
