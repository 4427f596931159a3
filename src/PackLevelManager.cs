/*
 * Builds one pack page of the level-select screen and keeps it in step with purchase and progress
 * data from ManagerIAP. Initialize colours the page from the pack id and sets the title and
 * translated button labels. It wires each button to a call on ChoosePackManager, scales the level
 * grid to the screen and places the page at its slot by index. RefreshPack then chooses, from
 * whether all packs are unlocked, this pack is unlocked or neither, which buttons and lock panel
 * show and which level buttons can be pressed. The free-hint button is linked to the ad network
 * after Initialize and again each time the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PackLevelManager : MonoBehaviour
{
    public static string PACK_LEVEL = "PackLevel";

    Canvas _myCanvas;
    ChoosePackManager _choosePackManager;
    int _idPack = 0;
    int _ind = 0;

    GameObject _buttonMenu;
    GameObject _buttonUnlockAllPacksBig;
    GameObject _buttonMenuSmall;
    GameObject _buttonUnlockWithHints;
    GameObject _buttonFreeHint;
    GameObject _textCurrentHints;
    GameObject _levelContainer;
    GameObject _lockPanel;
    Color _colorNode;

    ZENBERA_AdNetworkManager _adNetwork;

    public void Initialize(ChoosePackManager choosePackManager, int idPack, int indValue, ZENBERA_AdNetworkManager adNetwork, GamePurchaserManager GamePurchaser)
    {
        _choosePackManager = choosePackManager;
        _idPack = idPack;
        // Each page is named after its pack id, for example PackLevel_3.
        this.name = PACK_LEVEL + "_" + idPack;
        _ind = indValue;
        _myCanvas = GameObject.Find("Canvas").GetComponent<Canvas>();
        _colorNode = Utils.HexToColor(ColorLevels.COLOR_TOP_BAR[_idPack]);
        Color bgColor = Utils.HexToColor(ColorLevels.COLOR_BG_SCREEN[_idPack]);
        // The background takes the pack's screen colour at 95% opacity.
        bgColor.a = 0.95f;

        var bg = transform.Find("ColorTiled").gameObject;
        var graph = bg.GetComponent<Image>();
        graph.color = bgColor;

        var title = transform.Find("TitleText").gameObject;
        var titleText = title.GetComponent<Text>();
        // The title repeats the pack's dimension, so a pack of dimension 5 reads "5x5 " followed
        // by its translated name in capitals.
        Utils.SetText(titleText, ManagerIAP.DIMENSION_PER_PACK[_idPack]+"x"+ManagerIAP.DIMENSION_PER_PACK[_idPack]+" "+ZENBERA_Language.getTextByKey(ManagerIAP.NAME_PACK[_idPack]).ToUpper());

        _textCurrentHints = transform.Find("CurrentHints").gameObject;
        _buttonMenu = transform.Find("ButtonMenu").gameObject;
        _buttonUnlockAllPacksBig = transform.Find("ButtonUnlockPacksBig").gameObject;

        // The price text of the unlock-all button is set once here and is not refreshed later.
        string price = GamePurchaser.GetPriceByProduct("unlockAllPacks");
        Text priceText = _buttonUnlockAllPacksBig.transform.Find("Text_Price").gameObject.GetComponent<Text>();
        priceText.text = price;

        _buttonMenuSmall = transform.Find("ButtonMenuSmall").gameObject;
        _buttonUnlockWithHints = transform.Find("ButtonUnlockWithHints").gameObject;
        _buttonFreeHint = transform.Find("ButtonFreeHint").gameObject;

        _buttonMenu.GetComponent<ButtonChoosePack>().Initialice(ButtonsId.Menu, ZENBERA_Language.getTextByKey("generic.button.menu"), _colorNode);
        _buttonUnlockAllPacksBig.GetComponent<ButtonChoosePack>().Initialice(ButtonsId.UnlockAllPacks, ZENBERA_Language.getTextByKey("generic.button.unlockAllAndRemoveAds"), _colorNode);

        int hintsNeed = ManagerIAP.HINTS_NEED_TO_UNLOCK[_idPack];

        string unlockForHintsText = string.Format(ZENBERA_Language.getTextByKey("generic.button.unlockForHints"), "" + hintsNeed);

        _buttonUnlockWithHints.GetComponent<ButtonChoosePack>().Initialice(ButtonsId.UnlockForHints, unlockForHintsText, _colorNode);
        _buttonMenuSmall.GetComponent<ButtonChoosePack>().Initialice(ButtonsId.Menu, ZENBERA_Language.getTextByKey("generic.button.menu"), _colorNode);
        _buttonFreeHint.GetComponent<ButtonChoosePack>().Initialice(ButtonsId.FreeHint, ZENBERA_Language.getTextByKey("generic.button.freeHint"), _colorNode);


        _buttonMenu.GetComponent<Button>().onClick.AddListener(() => GoToMainMenu());
        _buttonUnlockAllPacksBig.GetComponent<Button>().onClick.AddListener(() => OnUnlockAllPacks());

        _buttonMenuSmall.GetComponent<Button>().onClick.AddListener(() => GoToMainMenu());
        _buttonUnlockWithHints.GetComponent<Button>().onClick.AddListener(() => OnUnlockWithHints());
        _buttonFreeHint.GetComponent<Button>().onClick.AddListener(() => OnShowVideoForFreeHint());

        _levelContainer = this.transform.Find("LevelContainer").gameObject;

        GameObject border = _levelContainer.transform.Find("Border").gameObject;

        border.GetComponent<Image>().color = _colorNode;
        _lockPanel = _levelContainer.transform.Find("BackgroundLockLevels").gameObject;

        float wrect = _levelContainer.GetComponent<RectTransform>().rect.width;
        float hrect = _levelContainer.GetComponent<RectTransform>().rect.height;

        float sw = SettingsGameplay.Instance.GetScreenWidth();

        // When the grid is wider than 90% of the screen it is shrunk to fit that width, but only
        // if the factor is below 0.98. It is then capped so the scaled height stays at most 590.
        // For example, screen 600, grid 700 by 800 gives 540 / 700 ≈ 0.771, and 800 × 0.771 ≈ 617
        // > 590, so the scale becomes 590 / 800 = 0.7375.
        if(sw*0.9f < wrect)
        {
            float scale = (sw * 0.9f) / wrect;
            if(scale < 0.98f)
            {
                float maxH = 590f;
                if(hrect*scale > maxH)
                {
                    Debug.Log("RE SCALE HEIGHT:"+scale);
                    scale = maxH / hrect;
                }
                _levelContainer.GetComponent<RectTransform>().localScale = new Vector3(scale, scale, scale);
                Debug.Log("RE SCALE:" + scale);
            }
        }
        else
        {
            // A grid that fits the width is still shrunk if it is taller than 590. A height of 700
            // gives a scale of about 0.843.
            float maxH = 590f;
            if (hrect > maxH)
            {
                float scale = maxH / hrect;
                _levelContainer.GetComponent<RectTransform>().localScale = new Vector3(scale, scale, scale);
            }
        }

        // Initialice Level Buttons
        int indLevels = 0;
        // Level buttons are found by name from ButtonLevelPack_0 upward, and the search stops at
        // the first missing number. Labels are one-based, so button 0 shows "1".
        while (_levelContainer.transform.Find("ButtonLevelPack_" + indLevels) != null)
        {
            GameObject button = _levelContainer.transform.Find("ButtonLevelPack_" + indLevels).gameObject;
            button.GetComponent<Image>().color = _colorNode;
            button.transform.Find("Text").GetComponent<Text>().text = ((indLevels + 1) + "");

            // button is declared inside the loop body, so each listener captures its own button
            // and passes that button's name.
            button.GetComponent<Button>().onClick.AddListener(() => ClickLevelButton(button.name));

            indLevels++;
        }

        // Pages sit side by side one screen width apart, so index 2 on a 600-wide screen starts at
        // X = 1200.
        this.GetComponent<RectTransform>().anchoredPosition = new Vector2(SettingsGameplay.Instance.GetScreenWidth() * _ind, 0f);

        // This is the same object as _lockPanel. Tapping it anywhere asks to unlock the pack with
        // hints, just as the button does.
        GameObject levelPanel = _levelContainer.transform.Find("BackgroundLockLevels").gameObject;
        levelPanel.GetComponent<Button>().onClick.AddListener(() => OnUnlockWithHints());

        Text txt = levelPanel.GetComponentInChildren<Text>();
        txt.text = string.Format(ZENBERA_Language.getTextByKey("generic.button.unlockForHints"), "" + hintsNeed);

        // RefreshPack runs before _adNetwork is set, and InitialiceButtonFreeHint runs after it so
        // the free-hint button gets the network.
        RefreshPack();

        _adNetwork = adNetwork;
        InitialiceButtonFreeHint();
    }

    void GoToMainMenu()
    {
        _choosePackManager.GoToMainMenu();
    }

    void OnUnlockAllPacks()
    {
        _choosePackManager.UnlockAllPacks();
    }

    void OnUnlockWithHints()
    {
        _choosePackManager.UnlockWithHints(_idPack);
    }

    void OnShowVideoForFreeHint()
    {
        _choosePackManager.ShowVideoForFreeHint();
    }

    private void OnEnable()
    {
        // On an enable before Initialize, _buttonFreeHint is still null and nothing happens.
        // Afterwards, the button is linked again on every enable while RefreshPack keeps it
        // visible.
        InitialiceButtonFreeHint();
    }

    void InitialiceButtonFreeHint()
    {
        if (_buttonFreeHint != null)
        {
            if (_buttonFreeHint.activeSelf)
            {
                _buttonFreeHint.GetComponent<ButtonChoosePack>().SetAsRewardedButton(_adNetwork);
            }
        }
    }

    public void DeactiveFreeHintButtons()
    {
        _buttonFreeHint.GetComponent<ButtonChoosePack>().DeactivateRewardedButton();
    }

    void ClickLevelButton(string level)
    {
        var levelSplit = level.Split('_');
        // The zero-based level index comes from the text after the underscore, so
        // ButtonLevelPack_3 opens level 3.
        int levelToOpen = int.Parse(levelSplit[1]);

        // The pack and level are stored in the shared SettingsGameplay instance before gameplay is
        // opened.
        SettingsGameplay.Instance.mode = _idPack;
        SettingsGameplay.Instance.level = levelToOpen;

        _choosePackManager.GoToGamePlay();
    }

    public void RefreshPack()
    {
        bool canClick = false;


        int hints = ManagerIAP.GetNumberOfHints();

        // One hint uses its own singular text. Every other count, including 0, is formatted into
        // the plural text.
        if (hints == 1)
        {
            _textCurrentHints.GetComponent<Text>().text = ZENBERA_Language.getTextByKey("generic.label.youHave1Hint");
        }
        else
        {
            _textCurrentHints.GetComponent<Text>().text = string.Format(ZENBERA_Language.getTextByKey("generic.label.youHaveXHints"), "" + hints);
        }

        // There are three states. When all packs are unlocked, only the large menu button shows.
        // When only this pack is unlocked, the upsell and hint count also show. When the pack is
        // locked, the lock panel and the unlock, free-hint and small menu buttons show, and
        // canClick stays false.
        if (ManagerIAP.HasUnlockedAllPacks())
        {
            _buttonMenu.SetActive(true);
            _buttonUnlockAllPacksBig.SetActive(false);
            _buttonMenuSmall.SetActive(false);
            _buttonUnlockWithHints.SetActive(false);
            _buttonFreeHint.SetActive(false);
            _textCurrentHints.SetActive(false);
            _lockPanel.SetActive(false);
            canClick = true;
        }
        else if (ManagerIAP.GetStatePack(_idPack))
        {
            _buttonMenu.SetActive(true);
            _buttonUnlockAllPacksBig.SetActive(true);
            _buttonMenuSmall.SetActive(false);
            _buttonUnlockWithHints.SetActive(false);
            _buttonFreeHint.SetActive(false);
            _textCurrentHints.SetActive(true);
            _lockPanel.SetActive(false);
            canClick = true;
        }
        else
        {
            _buttonMenu.SetActive(false);
            _buttonUnlockAllPacksBig.SetActive(true);
            _buttonMenuSmall.SetActive(true);
            _buttonUnlockWithHints.SetActive(true);
            _buttonFreeHint.SetActive(true);
            _textCurrentHints.SetActive(true);
            _lockPanel.SetActive(true);
        }

        int indLevels = 0;
        int levelsComplete = ManagerIAP.GetNumberOfLevelsCompleteByMode(_idPack);
        int[] levelsState = ManagerIAP.GetStateLevelsArray(_idPack);
        while (_levelContainer.transform.Find("ButtonLevelPack_" + indLevels) != null)
        {
            GameObject button = _levelContainer.transform.Find("ButtonLevelPack_" + indLevels).gameObject;
            GameObject star = button.transform.Find("Star").gameObject;
            Color colorStar = Color.white;
            // In a locked pack every level is disabled. Otherwise a level is disabled only if its
            // index is above the completed count, it is not level 0 and its stored state is 0.
            // With 2 levels complete, levels 0 to 2 are open, and level 3 is open only if its
            // state is nonzero.
            if (!canClick || (indLevels > levelsComplete && indLevels != 0 && levelsState[indLevels] == 0))
            {
                button.GetComponent<Button>().interactable = false;
                colorStar.a = 0.5f;
                button.transform.Find("Text").GetComponent<Text>().color = colorStar;

                colorStar.a = 0.25f;
                star.GetComponent<Image>().color = colorStar;
            }
            else
            {
                button.GetComponent<Button>().interactable = true;
                button.transform.Find("Text").GetComponent<Text>().color = Color.white;

                int state = ManagerIAP.GetStateLevelsByLevel(_idPack, indLevels);
                // State 1 shows a gold star, and any other state on an open level shows a
                // half-transparent white one. Disabled levels use half-transparent text and a star
                // at a quarter opacity.
                if (state == 1)
                {
                    colorStar = Utils.HexToColor("fdbc40");
                }
                else
                {
                    colorStar.a = 0.5f;
                }
                star.GetComponent<Image>().color = colorStar;
            }
            indLevels++;
        }
    }
}
