// Plays Unity's part for the scenes: builds each scene's objects in code as the scene file would
// hold them, only the objects, components and references that the game's scripts use.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Canvas size in screen pixels. Divided by Scale it gives 720 × 1280 canvas units, which is
	/// why the full-screen objects below are built 720 by 1280.
	/// </summary>
	public const float PixelWidth = 1080f;
	public const float PixelHeight = 1920f;
	public const float Scale = 1.5f;

	/// <summary>
	/// Every scene gets a fresh root named "Canvas", so SettingsGameplay.GetScreenWidth can find it
	/// by name and reads 1080 / 1.5 = 720. A scene name that is not in the switch leaves only this
	/// empty canvas, because there is no default case.
	/// </summary>
	public static void Build(string sceneName)
	{
		Console.WriteLine("== scene " + sceneName + " ==");
		// A null parent leaves the canvas at the top of the hierarchy. Every other object is made
		// beneath it.
		Canvas canvas = Make("Canvas", null).AddComponent<Canvas>();
		canvas.pixelRect = new Rect(0f, 0f, PixelWidth, PixelHeight);
		canvas.scaleFactor = Scale;
		switch (sceneName)
		{
			case "MainMenu": MainMenu(canvas); break;
			case "ChoosePackMode": ChoosePackMode(canvas); break;
			case "ChoosePack": ChoosePack(canvas); break;
			case "GamePlay": GamePlay(canvas); break;
		}
	}

	static void MainMenu(Canvas canvas)
	{
		GameObject root = canvas.gameObject;
		// MenuManager counts the session in its Awake. The purchaser's Awake sets up the store
		// products that both pop-ups read prices from.
		MenuManager menu = Make("MenuManager", root).AddComponent<MenuManager>();
		GamePurchaserManager purchaser = Make("GamePurchaserManager", root).AddComponent<GamePurchaserManager>();
		Music(root);
		// The pop-ups share one loading screen and one purchaser. The loading screen starts
		// hidden.
		GameObject loading = Make("LoadingBackground", root, 720f, 1280f);
		loading.AddComponent<Image>();
		loading.SetActive(false);

		PromotionalPopUp promo = Make("PromotionalPopUp", root).AddComponent<PromotionalPopUp>();
		promo.MyCanvas = canvas;
		promo.GamePurchaser = purchaser;
		promo.LoadingBackground = loading;
		promo.MenuManagerInstance = menu;
		// Background and PopUp of both pop-ups are hidden at build time. They stay hidden until
		// the pop-up scripts show them.
		promo.Background = Hidden(Image("Background", promo.gameObject, 720f, 1280f).gameObject);
		promo.PopUp = Hidden(Make("PopUp", promo.gameObject, 600f, 700f));
		promo.TextTitle = Text("TextTitle", promo.PopUp);
		promo.TextProduct = Text("TextProduct", promo.PopUp);
		promo.TextForOnly = Text("TextForOnly", promo.PopUp);
		promo.TextPrice = Text("TextPrice", promo.PopUp);
		promo.TextNormalPrice = Text("TextNormalPrice", promo.PopUp);
		promo.TextMessage = Text("TextMessage", promo.PopUp);
		// The field holds the GameObject, so the click listener is attached through its Button
		// component.
		promo.ButtonBuyNow = Button("ButtonBuyNow", promo.PopUp, "").gameObject;
		promo.ButtonBuyNow.GetComponent<Button>().onClick.AddListener(promo.BuyNow);
		Button("ButtonClose", promo.PopUp, "X").onClick.AddListener(promo.Close);

		RemoveAdsPanel panel = Make("RemoveAdsPanel", root).AddComponent<RemoveAdsPanel>();
		panel.MyCanvas = canvas;
		panel.GamePurchaser = purchaser;
		panel.LoadingBackground = loading;
		panel.Background = Hidden(Image("Background", panel.gameObject, 720f, 1280f).gameObject);
		panel.PopUp = Hidden(Make("PopUp", panel.gameObject, 600f, 700f));
		panel.TextTitle = Text("TextTitle", panel.PopUp);
		panel.TextPrice = Text("TextPrice", panel.PopUp);
		panel.ButtonBuyNow = Button("ButtonBuyNow", panel.PopUp, "").gameObject;
		panel.ButtonBuyNow.GetComponent<Button>().onClick.AddListener(panel.BuyNow);
		Button("ButtonClose", panel.PopUp, "X").onClick.AddListener(panel.Close);
	}

	static void ChoosePackMode(Canvas canvas)
	{
		GameObject root = canvas.gameObject;
		GameObject host = Make("ChoosePackMode", root);
		host.AddComponent<AudioSource>();
		ChoosePackMode mode = host.AddComponent<ChoosePackMode>();
		mode.myCanvas = canvas;
		mode.ButtonContainer = Make("ButtonContainer", host);
		// Sliding computes x = initX + (finalX − initX) × curve(t). This enter curve starts
		// steeply, reaches 1.08 at t = 0.7 and settles at 1. For example, from −600 to 0 the
		// button passes 0 to reach x = 48, then comes back to 0.
		mode.xCurveEnter = new AnimationCurve(new Keyframe(0f, 0f, 0f, 2.4f), new Keyframe(0.7f, 1.08f), new Keyframe(1f, 1f));
		// The leave curve first dips to −0.06 at t = 0.25, so a button backs off slightly before
		// sliding all the way out.
		mode.xCurveLeave = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(0.25f, -0.06f), new Keyframe(1f, 1f, 2f, 0f));
		mode._soundButtonsEnter = new AudioClip("buttons-enter");
		mode._soundButtonsLeave = new AudioClip("buttons-leave");

		// The ButtonBig template carries Image, Button, ButtonController and a child Text.
		// ButtonController.Initialice reaches these through GetComponent and
		// GetComponentInChildren.
		GameObject buttonPrefab = EngineHost.Prefab("ButtonBig");
		buttonPrefab.GetComponent<RectTransform>().sizeDelta = new Vector2(600f, 150f);
		buttonPrefab.AddComponent<Image>();
		mode.buttonSourceBig = buttonPrefab.AddComponent<Button>();
		buttonPrefab.AddComponent<ButtonController>();
		Text("Text", buttonPrefab);
		GameObject linePrefab = EngineHost.Prefab("Line");
		linePrefab.GetComponent<RectTransform>().sizeDelta = new Vector2(600f, 4f);
		mode.lineMenu = linePrefab.AddComponent<Image>();

		Button menu = Button("ButtonMenu", root, "");
		// Alpha 0 makes the menu button start invisible while still existing in the scene.
		menu.gameObject.AddComponent<CanvasGroup>().alpha = 0f;
		menu.onClick.AddListener(mode.ClickButtonMenu);
		mode.ButtonMenu = menu.gameObject;
		Image fade = Image("FadeImage", root, 720f, 1280f);
		// A fully transparent black overlay across the whole screen.
		fade.color = new Color(0f, 0f, 0f, 0f);
	}

	static void ChoosePack(Canvas canvas)
	{
		GameObject root = canvas.gameObject;
		GamePurchaserManager purchaser = Make("GamePurchaserManager", root).AddComponent<GamePurchaserManager>();
		Music(root);
		GameObject adNetwork = Make("AdNetwork", root);
		adNetwork.AddComponent<ZENBERA_AdNetworkManager>();

		// Eight identical pack pages are built up front under this source object.
		GameObject source = Make("PackLevelSource", root);
		for (int i = 0; i < 8; i++) { PackPage(source); }

		GameObject container = Make("PackContainer", root, 720f, 1280f);
		container.AddComponent<AudioSource>();
		DragManager drag = container.AddComponent<DragManager>();
		drag.myCanvas = canvas;
		drag.SoundsSwap = new AudioClip[] { new AudioClip("swap-1"), new AudioClip("swap-2"), new AudioClip("swap-3") };

		GameObject circles = Make("CircleContainer", root);
		CirclePageManager circleManager = circles.AddComponent<CirclePageManager>();
		circleManager.CirclePrefab = Image("CirclePage", circles, 20f, 20f).gameObject;
		drag.CircleManager = circleManager;

		Button("ButtonLeft", root, "<").onClick.AddListener(drag.ScrollLeft);
		Button("ButtonRight", root, ">").onClick.AddListener(drag.ScrollRight);

		GameObject managerObject = Make("ChoosePackManager", root);
		managerObject.AddComponent<AudioSource>();
		ChoosePackManager manager = managerObject.AddComponent<ChoosePackManager>();

		StorePopUp store = Make("StorePopUp", root).AddComponent<StorePopUp>();
		store.MyCanvas = canvas;
		// Background and PopUp are not hidden here, because StorePopUp.Awake hides them itself.
		store.Background = Image("Background", store.gameObject, 720f, 1280f).gameObject;
		store.PopUp = Make("PopUp", store.gameObject, 600f, 700f);
		Button("ButtonClose", store.PopUp, "X").onClick.AddListener(store.ClosePopUp);
		// The store and ChoosePackManager use the same ZENBERA_AdNetworkManager, here through the
		// component and there through its GameObject.
		store.AdNetwork = adNetwork.GetComponent<ZENBERA_AdNetworkManager>();
		store.ChoosePackManagerInstance = manager;

		// The fade overlay starts hidden, while the loading screen starts visible.
		GameObject fade = Hidden(Image("FadeImage", root, 720f, 1280f).gameObject);
		GameObject loading = Image("LoadingBackground", root, 720f, 1280f).gameObject;

		manager.MyCanvas = canvas;
		manager.PackLevelSource = source;
		manager.PackContainer = container;
		manager.AdNetworkGameObject = adNetwork;
		manager.GamePurchaser = purchaser;
		manager._dragManager = drag;
		manager.CircleContainer = circles;
		manager.PopUpStoreComponent = store;
		manager.FadeImage = fade;
		manager.LoadingBackground = loading;
	}

	/// <summary>One pack page with the children that PackLevelManager finds by name.</summary>
	static void PackPage(GameObject source)
	{
		// Each child below is built under the exact name that PackLevelManager looks up.
		GameObject page = Make("PackLevel", source, 720f, 1280f);
		page.AddComponent<PackLevelManager>();
		Image("ColorTiled", page, 720f, 1280f);
		Text("TitleText", page);
		Text("CurrentHints", page);
		PageButton("ButtonMenu", page);
		// Text_Price sits on ButtonUnlockPacksBig next to the "Text" child that Button already
		// adds.
		Text("Text_Price", PageButton("ButtonUnlockPacksBig", page));
		PageButton("ButtonMenuSmall", page);
		PageButton("ButtonUnlockWithHints", page);
		PageButton("ButtonFreeHint", page);
		GameObject levels = Make("LevelContainer", page, 700f, 800f);
		Image("Border", levels, 700f, 800f);
		Button("BackgroundLockLevels", levels, "");
		// Thirty level buttons, matching the 30 entries of LEVELS_PER_PACK, are laid out in 6
		// columns by 5 rows. Column i % 6 gives x = −250 + 100 × column, and row i / 6 gives y =
		// 300 − 120 × row. For example, i = 13 lands at (−150, 60) and i = 29 at (250, −180).
		for (int i = 0; i < 30; i++)
		{
			GameObject level = Button("ButtonLevelPack_" + i, levels, "").gameObject;
			level.GetComponent<RectTransform>().anchoredPosition = new Vector2(-250f + (i % 6) * 100f, 300f - (i / 6) * 120f);
			Image("Star", level, 30f, 30f);
		}
	}

	/// <summary>
	/// ButtonChoosePack.Initialice needs the child "Text" and the Image that Button creates. Both
	/// exist before this component is added.
	/// </summary>
	static GameObject PageButton(string name, GameObject parent)
	{
		GameObject button = Button(name, parent, "").gameObject;
		button.AddComponent<ButtonChoosePack>();
		return button;
	}

	static void GamePlay(Canvas canvas)
	{
		GameObject root = canvas.gameObject;
		GameObject board = Make("Board", root);
		// The grid is indexed [row, column], matching NodeController's Y for the first index and X
		// for the second. Each node is 56 × 56, the same as CellSize.
		NodeController[,] nodes = new NodeController[11, 11];
		for (int i = 0; i < 11; i++)
		{
			for (int j = 0; j < 11; j++) { nodes[i, j] = Make("Node_" + i + "_" + j, board, 56f, 56f).AddComponent<NodeController>(); }
		}
		TutorialManager tutorial = Make("TutorialManager", root).AddComponent<TutorialManager>();
		// These values are in pixels: divided by Scale, 45 and 1500 become 30 and 1000 canvas
		// units. GridSize 60 is the step from one 56-unit cell to the next.
		tutorial.InitX = 45f;
		tutorial.InitY = 1500f;
		tutorial.GridSize = 60f;
		tutorial.CellSize = 56f;

		FocusCircleManager focus = Make("FocusCircleManager", root).AddComponent<FocusCircleManager>();
		focus.TutorialInstance = tutorial;
		focus.PathTween = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
		// The five spotlight images start hidden and at zero size.
		focus.Circle = Hidden(Image("Circle", focus.gameObject, 0f, 0f).gameObject);
		focus.Top = Hidden(Image("Top", focus.gameObject, 0f, 0f).gameObject);
		focus.Down = Hidden(Image("Down", focus.gameObject, 0f, 0f).gameObject);
		focus.Left = Hidden(Image("Left", focus.gameObject, 0f, 0f).gameObject);
		focus.Right = Hidden(Image("Right", focus.gameObject, 0f, 0f).gameObject);

		GamePlayBoard play = Make("GamePlayBoard", root).AddComponent<GamePlayBoard>();
		play.Nodes = nodes;
		play.Focus = focus;
	}

	static void Music(GameObject root)
	{
		// The AudioSource is added before MusicManager, so MusicManager's Awake finds it with
		// GetComponent.
		GameObject music = Make("MusicManager", root);
		music.AddComponent<AudioSource>();
		music.AddComponent<MusicManager>().MainMenuClip = new AudioClip("main-menu-music");
	}

	static GameObject Make(string name, GameObject parent, float width = 0f, float height = 0f)
	{
		GameObject go = new GameObject(name);
		// Passing false keeps the child's local layout rather than its world position. Width and
		// height default to 0 × 0.
		if (parent != null) { go.transform.SetParent(parent.transform, false); }
		go.GetComponent<RectTransform>().sizeDelta = new Vector2(width, height);
		return go;
	}

	/// <summary>
	/// Returns the same object, so a hide can wrap a creation call in one expression.
	/// </summary>
	static GameObject Hidden(GameObject go)
	{
		go.SetActive(false);
		return go;
	}

	static Image Image(string name, GameObject parent, float width, float height)
	{
		return Make(name, parent, width, height).AddComponent<Image>();
	}

	static Text Text(string name, GameObject parent)
	{
		// Every text object gets a fixed 400 × 60 box.
		return Make(name, parent, 400f, 60f).AddComponent<Text>();
	}

	/// <summary>A button with Image, Button and a child "Text".</summary>
	static Button Button(string name, GameObject parent, string text)
	{
		GameObject go = Make(name, parent, 300f, 100f);
		go.AddComponent<Image>();
		// The child is named "Text", the name ButtonChoosePack.Initialice finds with
		// transform.Find.
		Text("Text", go).text = text;
		return go.AddComponent<Button>();
	}
}

/// <summary>
/// The board is not part of this code: this stands in for it in GamePlay. It prints the level
/// chosen, lays out the 11×11 pack's level and spotlights its first piece.
/// </summary>
public class GamePlayBoard : MonoBehaviour
{
	/// <summary>
	/// Handed to LevelsClassic11x11, which picks the cells that become pieces.
	/// </summary>
	public NodeController[,] Nodes;
	public FocusCircleManager Focus;

	void Start()
	{
		// mode is the pack id and level is the level index, both chosen in earlier scenes and
		// carried through SettingsGameplay.
		int mode = SettingsGameplay.Instance.mode;
		int level = SettingsGameplay.Instance.level;
		Debug.Log("GamePlay mode:" + mode + " level:" + level);
		// Only a pack whose dimension is 11 has a layout here. In the tables that is only pack 1,
		// and every other pack just logs and stops.
		if (ManagerIAP.DIMENSION_PER_PACK[mode] != 11) { return; }
		// The grid size of 60 matches the TutorialManager GridSize set in the scene.
		NodeController[] pieces = LevelsClassic11x11.GetMatrixByLevel(level, Nodes, 60f);
		if (pieces == null)
		{
			Debug.Log("No layout for level " + level);
			return;
		}
		Debug.Log(pieces.Length + " pieces");
		foreach (NodeController p in pieces) { Debug.Log("piece " + p.Slot + " at x:" + p.X + " y:" + p.Y + " total " + p.Total + " = " + p.C1 + "+" + p.C2 + "+" + p.C3 + "+" + p.C4); }
		// The spotlight goes to the first piece of the layout.
		StartCoroutine(Spotlight(pieces[0]));
	}

	IEnumerator Spotlight(NodeController first)
	{
		// Waits one frame so the other objects' Start methods have run, including
		// TutorialManager's, which marks it ready.
		yield return null;
		Focus.SetCallbackFunction(id => Debug.Log("Spotlight " + id + " at " + Focus.Circle.GetComponent<RectTransform>().anchoredPosition + " size " + Focus.Circle.GetComponent<RectTransform>().sizeDelta));
		// The first piece's column X and row Y are passed as the grid position to spotlight.
		Focus.FadeFromEmptyGridXY(1, 0.5f, first.X, first.Y, 1f, 1f);
	}
}
