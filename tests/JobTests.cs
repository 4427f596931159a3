// One test per job of shared/JOBS.md (1-15), played through the example's scenes on the frame loop;
// jobs 11, 12, 14 and 15 are library parts and are called directly.
using System.Collections.Generic;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;
using Store;

/// <summary>
/// Each test starts from the base class's clean MainMenu state and drives the scenes with taps,
/// flicks, back-key presses and timed waits. It then reads the scene objects and the saved values.
/// The waits let entry animations and delayed scene loads finish before an assertion.
/// </summary>
public class JobTests : GameTest
{
	/// <summary>
	/// Path of the level button with zero-based index i on the page of pack `pack`; Level(9, 0)
	/// gives "PackLevel_9/LevelContainer/ButtonLevelPack_0", whose label reads "1".
	/// </summary>
	static string Level(int pack, int i) { return "PackLevel_" + pack + "/LevelContainer/ButtonLevelPack_" + i; }

	[Test]
	public void Job01_PackGroupMenuLoadsTheChosenGroupOrMainMenu()
	{
		EngineHost.Load("ChoosePackMode");
		Host.Wait(0.3f);
		Host.Tap("button_1"); // the buttons still slide in
		Host.Wait(1.5f);
		// The tap 0.3 s after loading must have been ignored: 1.8 s in, the scene is still
		// ChoosePackMode, both buttons rest at x 0 and the menu button is fully opaque.
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePackMode"));
		Assert.That(Text("button_0/Text"), Is.EqualTo("Regular packs"));
		Assert.That(Text("button_1/Text"), Is.EqualTo("Bonus packs"));
		Assert.That(Pos("button_0").x, Is.EqualTo(0f));
		Assert.That(Pos("button_1").x, Is.EqualTo(0f));
		Assert.That(Host.Find("ButtonMenu").GetComponent<CanvasGroup>().alpha, Is.EqualTo(1f));

		// The button index becomes the group: button_1 loads ChoosePack with pack 1, and button_0
		// below loads it with pack 0.
		Host.Tap("button_1");
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePack"));
		Assert.That(SettingsGameplay.Instance.pack, Is.EqualTo(1));

		EngineHost.Load("ChoosePackMode");
		Host.Wait(1f);
		Host.Tap("button_0");
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePack"));
		Assert.That(SettingsGameplay.Instance.pack, Is.EqualTo(0));

		EngineHost.Load("ChoosePackMode");
		Host.Wait(1f);
		Host.Tap("ButtonMenu");
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"));

		EngineHost.Load("ChoosePackMode");
		Host.Wait(1f);
		// The scene is checked without a wait, so the back key's load must have happened by the
		// time Host.Back returns; the menu button above is given a second.
		Host.Back();
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"));
	}

	[Test]
	public void Job02_PackScreenShowsTheGroupsPagesInTheirState()
	{
		// Saves page 2 for group 1 only, so the pager opens at x = -2 × 720 = -1440 with one page
		// 720 wide, while group 0 below still opens at x 0.
		ManagerIAP.SetActualIndexModeSelected(1, 2);
		OpenPackScreen(1);
		// Group 1 holds packs 8 to 13; group 0 below holds packs 1 to 7 and then 14.
		Assert.That(Pages(false), Is.EqualTo(new[] { "PackLevel_8", "PackLevel_9", "PackLevel_10", "PackLevel_11", "PackLevel_12", "PackLevel_13" }));
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-2 * 720f), "opens on the saved page");
		Assert.That(Dot(), Is.EqualTo(2));
		Assert.That(Pos("CircleContainer").y, Is.EqualTo(-324.5f).Within(0.01f), "dots under the grid");
		Assert.That(Text("PackLevel_8/TitleText"), Is.EqualTo("5x5 BONUS"));
		Assert.That(Text("PackLevel_13/TitleText"), Is.EqualTo("10x10 BONUS"));
		Assert.That(Colour("PackLevel_8/LevelContainer/Border"), Is.EqualTo(Utils.HexToColor("3F7FBF")));
		// A fresh save starts with 5 hints, which is also the price of one pack. The count falls
		// to 0 after the unlock in Job06 and rises to 6 after the free hint in Job08.
		Assert.That(Text("PackLevel_9/CurrentHints"), Is.EqualTo("You have 5 hints"));
		Assert.That(Text("PackLevel_9/ButtonUnlockPacksBig/Text_Price"), Is.EqualTo("$4.99"));
		// Each pack has thirty buttons, each labelled one above its zero-based index.
		for (int i = 0; i < 30; i++) { Assert.That(Text(Level(9, i) + "/Text"), Is.EqualTo((i + 1).ToString())); }
		Assert.That(Host.Find("MusicManager").GetComponent<AudioSource>().isPlaying, Is.True);

		// pack 8 is open, pack 9 locked
		Assert.That(Active("PackLevel_8/ButtonMenu") && Active("PackLevel_8/ButtonUnlockPacksBig"), Is.True);
		Assert.That(Active("PackLevel_8/ButtonUnlockWithHints") || Active("PackLevel_8/ButtonFreeHint") || Active("PackLevel_8/ButtonMenuSmall"), Is.False);
		Assert.That(Active("PackLevel_8/LevelContainer/BackgroundLockLevels"), Is.False);
		Assert.That(Active("PackLevel_9/ButtonMenu"), Is.False);
		// A locked page swaps the big menu button for the three small ones and covers its levels
		// with a lock layer that names the price.
		Assert.That(Active("PackLevel_9/ButtonUnlockWithHints") && Active("PackLevel_9/ButtonFreeHint") && Active("PackLevel_9/ButtonMenuSmall"), Is.True);
		Assert.That(Text("PackLevel_9/LevelContainer/BackgroundLockLevels/Text"), Is.EqualTo("Unlock for 5 hints"));

		OpenPackScreen(0);
		Assert.That(Pages(false), Is.EqualTo(new[] { "PackLevel_1", "PackLevel_2", "PackLevel_3", "PackLevel_4", "PackLevel_5", "PackLevel_6", "PackLevel_7", "PackLevel_14" }));
		Assert.That(Text("PackLevel_1/TitleText"), Is.EqualTo("11x11 CLASSIC"));
		Assert.That(Text("PackLevel_14/TitleText"), Is.EqualTo("12x12 MASTER"));
		Assert.That(Pos("PackContainer").x, Is.EqualTo(0f));
	}

	[Test]
	public void Job03_FlickAndArrowsMoveOnePageAndTheDotsAndActivePagesFollow()
	{
		OpenPackScreen(0);
		// Only the shown page and its neighbours stay active: packs 1 and 2 on page 0, packs 1 to
		// 3 on page 1, and packs 2 to 4 on page 2.
		Assert.That(Pages(true), Is.EqualTo(new[] { "PackLevel_1", "PackLevel_2" }));
		// A 300-unit flick to the left in 0.1 s moves exactly one page, from x 0 to -720, and
		// marks dot 1.
		Host.Drag(-300f, 0.1f);
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-720f));
		Assert.That(Dot(), Is.EqualTo(1));
		Assert.That(Pages(true), Is.EqualTo(new[] { "PackLevel_1", "PackLevel_2", "PackLevel_3" }));

		Host.Tap("ButtonRight");
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-1440f));
		Assert.That(Dot(), Is.EqualTo(2));
		Assert.That(Pages(true), Is.EqualTo(new[] { "PackLevel_2", "PackLevel_3", "PackLevel_4" }));

		Host.Tap("ButtonLeft");
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-720f));
		Assert.That(Dot(), Is.EqualTo(1));
		Assert.That(Pages(true), Is.EqualTo(new[] { "PackLevel_1", "PackLevel_2", "PackLevel_3" }));
	}

	[Test]
	public void Job04_LevelTapSetsModeAndLevelSavesThePageAndLoadsGamePlay()
	{
		ManagerIAP.SetUnlockedAllPacks(true);
		// With all packs unlocked, the first three levels of pack 2 get state 1 before the button
		// with index 3 is tapped.
		for (int i = 0; i < 3; i++) { ManagerIAP.saveInt("saveDataStateLevel_2_" + i, 1); }
		OpenPackScreen(0);
		Host.Tap("ButtonRight");
		Host.Wait(1f);
		Host.Tap(Level(2, 3));
		Host.Wait(0.25f);
		// 0.25 s after the tap the fade already has the pack's colour and the scene is still
		// ChoosePack; the colour is rebuilt with alpha 1 so only r, g and b are compared.
		Color fade = Colour("FadeImage");
		Assert.That(new Color(fade.r, fade.g, fade.b), Is.EqualTo(Utils.HexToColor("C0E1DD")), "fades to the pack's colour");
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePack"));
		Host.Wait(0.5f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("GamePlay"));
		// The tapped pack's number becomes the mode and the button index becomes the level, and
		// the page shown (1) is saved for group 0.
		Assert.That(SettingsGameplay.Instance.mode, Is.EqualTo(2));
		Assert.That(SettingsGameplay.Instance.level, Is.EqualTo(3));
		Assert.That(ManagerIAP.GetActualIndexModeSelected(0), Is.EqualTo(1));
	}

	[Test]
	public void Job05_MenuOrBackKeySavesThePageAndLoadsMainMenuBackClosesTheStoreFirst()
	{
		// With 0 hints, unlocking with hints opens the store pop-up instead of a dialog, which
		// gives the back key something to close first.
		ManagerIAP.saveInt("saveDataHints", 0);
		OpenPackScreen(0);
		Host.Tap("ButtonRight");
		Host.Wait(1f);
		Host.Tap("PackLevel_2/ButtonUnlockWithHints"); // too few hints: the store
		Host.Wait(1f);
		Assert.That(Active("StorePopUp/PopUp"), Is.True);
		// The first back press closes only the store and leaves the scene as it is; the second
		// goes to MainMenu and saves page 1.
		Host.Back();
		Host.Wait(1f);
		Assert.That(Active("StorePopUp/PopUp"), Is.False);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePack"));
		Host.Back();
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"));
		Assert.That(ManagerIAP.GetActualIndexModeSelected(0), Is.EqualTo(1));

		OpenPackScreen(0); // on the saved page 1
		Host.Tap("ButtonLeft");
		Host.Wait(1f);
		// The menu button saves the page now shown, which is 0 after ButtonLeft. As with a level
		// tap, the scene changes between 0.25 and 0.75 s after the tap.
		Host.Tap("PackLevel_1/ButtonMenu");
		Host.Wait(0.25f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePack"));
		Host.Wait(0.5f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"));
		Assert.That(ManagerIAP.GetActualIndexModeSelected(0), Is.EqualTo(0));

		OpenPackScreen(0);
		Host.Drag(-300f, 0.1f); // a flick to page 1, then the back key
		Host.Wait(1f);
		Host.Back();
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"), "back key after a flick");
		Assert.That(ManagerIAP.GetActualIndexModeSelected(0), Is.EqualTo(1));

		// Page 0 is saved, and the back key is pressed 0.03 s into the entry animation; page 0
		// must still be what is saved afterwards.
		ManagerIAP.SetActualIndexModeSelected(0, 0);
		EngineHost.Load("ChoosePack");
		Host.Wait(0.03f); // the first page still flies in from beyond the left end
		Host.Back();
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"), "back key as the screen opens");
		Assert.That(ManagerIAP.GetActualIndexModeSelected(0), Is.EqualTo(0));
	}

	[Test]
	public void Job06_YesSpendsTheHintsAndOpensThePackAfterTheSuccessMessage()
	{
		OpenPackScreen(0);
		// With the 5 hints of a fresh save, this button asks through a native dialog;
		// NativePopups.Press answers it by name.
		Host.Tap("PackLevel_2/ButtonUnlockWithHints");
		Assert.That(NativePopups.Newest.Title, Is.EqualTo("Unlock pack"));
		Assert.That(NativePopups.Newest.Message, Is.EqualTo("Do you want to unlock this pack for 5 hints?"));
		NativePopups.Press("yes");
		// No waits are used here: pressing yes shows the success message and updates the page at
		// once, and the hint counters on every page, not only pack 2's, read 0.
		Assert.That(NativePopups.Newest.Title, Is.EqualTo("Congratulations!"));
		Assert.That(NativePopups.Newest.Message, Is.EqualTo("The pack is unlocked."));
		Assert.That(Active("PackLevel_2/LevelContainer/BackgroundLockLevels"), Is.False);
		Assert.That(Active("PackLevel_2/ButtonUnlockWithHints"), Is.False);
		Assert.That(Interactable(Level(2, 0)), Is.True);
		Assert.That(Text("PackLevel_2/CurrentHints"), Is.EqualTo("You have 0 hints"));
		Assert.That(Text("PackLevel_1/CurrentHints"), Is.EqualTo("You have 0 hints"));
		Assert.That(ManagerIAP.GetStatePack(2), Is.True);
	}

	[Test]
	public void Job07_UnlockAllIsKeptUnpaidAndOpensEveryPackWhenPaid()
	{
		OpenPackScreen(0);
		// Unpaid, the loading cover shows at once, is gone within 0.1 s, and leaves the packs
		// locked and the unlock-all flag unset.
		Host.Tap("PackLevel_1/ButtonUnlockPacksBig");
		Assert.That(Active("LoadingBackground"), Is.True);
		Host.Wait(0.1f);
		Assert.That(Active("LoadingBackground"), Is.False);
		Assert.That(Active("PackLevel_2/LevelContainer/BackgroundLockLevels"), Is.True);
		Assert.That(ManagerIAP.HasUnlockedAllPacks(), Is.False);

		// Once the store pays, the same tap opens every pack, including pack 14 at the end of the
		// group, and hides the big unlock button.
		AppStore.SetPaidForTests(true);
		Host.Tap("PackLevel_1/ButtonUnlockPacksBig");
		Host.Wait(0.1f);
		Assert.That(Active("LoadingBackground"), Is.False);
		Assert.That(ManagerIAP.HasUnlockedAllPacks(), Is.True);
		Assert.That(Active("PackLevel_1/ButtonUnlockPacksBig"), Is.False);
		foreach (int id in new[] { 2, 14 })
		{
			Assert.That(Active("PackLevel_" + id + "/LevelContainer/BackgroundLockLevels"), Is.False);
			Assert.That(Active("PackLevel_" + id + "/ButtonMenu"), Is.True);
			Assert.That(Interactable(Level(id, 0)), Is.True);
		}
	}

	[Test]
	public void Job08_FreeHintAddsAHintAndSwitchedOffButtonsReArmWhenTheirPageShowsAgain()
	{
		OpenPackScreen(0);
		Host.Tap("PackLevel_2/ButtonFreeHint");
		Host.Wait(0.1f);
		Assert.That(Text("PackLevel_2/CurrentHints"), Is.EqualTo("You have 6 hints"));
		Assert.That(ManagerIAP.GetNumberOfHints(), Is.EqualTo(6));

		// After every free-hint button is switched off, pack 2's button stays off while its page
		// keeps showing. Pack 3's button, on an inactive page, comes back once ButtonRight makes
		// that page active again.
		Host.Send("ChoosePackManager", "DeactiveAllFreeHintButtons", null);
		Host.Wait(0.5f);
		Assert.That(Interactable("PackLevel_2/ButtonFreeHint"), Is.False);
		Assert.That(Interactable("PackLevel_3/ButtonFreeHint"), Is.False);
		Assert.That(Active("PackLevel_3"), Is.False);
		Host.Tap("ButtonRight"); // page 1: page 2 (pack 3) shows again
		Host.Wait(1f);
		Assert.That(Interactable("PackLevel_3/ButtonFreeHint"), Is.True);
		Assert.That(Interactable("PackLevel_2/ButtonFreeHint"), Is.False);
	}

	[Test]
	public void Job09_SessionFivePromotionShowsTheLeastShownOfferAndBuysIt()
	{
		// The unlock-all and unlimited-hints offers have each been shown once and the 50-hints
		// offer never, so 50 hints is picked and its count becomes 1. StartSession(5) saves 4, so
		// MenuManager's count makes this session 5.
		ManagerIAP.saveInt("saveDataPromotionUnlockAllPacks", 1);
		ManagerIAP.saveInt("saveDataPromotionUnlimitedHints", 1);
		Assert.That(StartSession(5), Is.EqualTo("50 hints"));
		Assert.That(ManagerIAP.GetSessionNumber(), Is.EqualTo(5));
		Assert.That(Text("PromotionalPopUp/PopUp/TextPrice"), Is.EqualTo("$1.99"));
		Assert.That(Text("PromotionalPopUp/PopUp/TextNormalPrice"), Is.EqualTo("$3.99"));
		Assert.That(Text("PromotionalPopUp/PopUp/TextTitle"), Is.EqualTo("Don't miss it!"));
		Assert.That(Pos("PromotionalPopUp/PopUp"), Is.EqualTo(new Vector2(360f, 640f)));
		Assert.That(ManagerIAP.GetGenericInteger("saveDataPromotion50Hints"), Is.EqualTo(1));

		Host.Tap("PromotionalPopUp/PopUp/ButtonBuyNow"); // unpaid
		Host.Wait(0.1f);
		Assert.That(Active("LoadingBackground"), Is.False);
		// The unpaid purchase leaves the hints at 5. The paid one below adds 50 for 55 and shows
		// the native message, and 1.3 s after the tap the pop-up has slid out.
		Assert.That(ManagerIAP.GetNumberOfHints(), Is.EqualTo(5));

		AppStore.SetPaidForTests(true);
		Host.Tap("PromotionalPopUp/PopUp/ButtonBuyNow");
		Host.Wait(0.1f);
		Assert.That(NativePopups.Newest.Message, Is.EqualTo("You won 50 hints"));
		Assert.That(ManagerIAP.GetNumberOfHints(), Is.EqualTo(55));
		Host.Wait(1.2f);
		Assert.That(Active("PromotionalPopUp/PopUp"), Is.False, "slid out");
	}

	[Test]
	public void Job10_RemoveAdsPanelShowsPriceAndLeavesForTheTargetScene()
	{
		// Both closing and a completed purchase lead to this target scene 0.6 s after the panel is
		// dismissed; loading MainMenu in between does not clear it.
		SettingsGameplay.Instance.TargetSceneAfterInterstitial = "ChoosePackMode";
		Host.Send("RemoveAdsPanel", "Show", null);
		Host.Wait(1f);
		Assert.That(Text("RemoveAdsPanel/PopUp/TextTitle"), Is.EqualTo("Remove ads"));
		Assert.That(Text("RemoveAdsPanel/PopUp/TextPrice"), Is.EqualTo("$4.99"));
		Assert.That(Pos("RemoveAdsPanel/PopUp"), Is.EqualTo(new Vector2(360f, 640f)));
		Host.Tap("RemoveAdsPanel/PopUp/ButtonClose");
		Host.Wait(0.6f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePackMode"));

		EngineHost.Load("MainMenu");
		Host.Send("RemoveAdsPanel", "Show", null);
		Host.Wait(1f);
		AppStore.SetPaidForTests(true);
		Host.Tap("RemoveAdsPanel/PopUp/ButtonBuyNow");
		Host.Wait(1f);
		Assert.That(NativePopups.Newest.Message, Is.EqualTo("All packs are unlocked and ads are removed."));
		Assert.That(ManagerIAP.HasUnlockedAllPacks(), Is.True);
		// After a paid purchase, the panel stays until OK is pressed on the native message.
		Assert.That(EngineHost.SceneName, Is.EqualTo("MainMenu"), "open until OK");
		NativePopups.Press("ok");
		Host.Wait(0.6f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePackMode"));
	}

	[Test]
	public void Job11_NativeMessageAndDialogCallBack()
	{
		int closed = 0;
		List<string> answers = new List<string>();
		// Callbacks run only when a native button is pressed, not when the box is shown;
		// ShowDialog passes "yes" or "no". Once every box is answered, no native pop-up stays
		// open.
		DialogBoxManager box = new DialogBoxManager();
		box.ShowMessage("Title", "Text", "OK", () => closed++);
		Assert.That(NativePopups.Newest.Title, Is.EqualTo("Title"));
		Assert.That(closed, Is.EqualTo(0));
		NativePopups.Press("ok");
		Assert.That(closed, Is.EqualTo(1));
		box.ShowDialog("Ask", "Sure?", "Yes", "No", answers.Add);
		NativePopups.Press("yes");
		box.ShowDialog("Ask", "Sure?", "Yes", "No", answers.Add);
		NativePopups.Press("no");
		Assert.That(answers, Is.EqualTo(new[] { "yes", "no" }));
		Assert.That(NativePopups.OpenCount, Is.EqualTo(0));
	}

	[Test]
	public void Job12_NativePreloaderShowsAndHides()
	{
		// Both overloads, with and without a title and message, set MNP.IsShowing, and Hide clears
		// it each time.
		NativePreloader.Show();
		Assert.That(MNP.IsShowing, Is.True);
		NativePreloader.Hide();
		Assert.That(MNP.IsShowing, Is.False);
		NativePreloader.Show("Wait", "Loading");
		Assert.That(MNP.IsShowing, Is.True);
		NativePreloader.Hide();
		Assert.That(MNP.IsShowing, Is.False);
	}

	[Test]
	public void Job13_SpotlightMovesOntoACellAndFadeOutHidesItReportingIds()
	{
		SettingsGameplay.Instance.mode = 1;
		EngineHost.Load("GamePlay");
		Host.Wait(1f);
		FocusCircleManager focus = Host.Find("FocusCircleManager").GetComponent<FocusCircleManager>();
		List<int> ids = new List<int>();
		focus.SetCallbackFunction(ids.Add);
		// Id 2, 0.3 s, cell (3, 4): the id is reported only once the 0.3 s have passed, so the
		// list is still empty at 0.1 s.
		focus.FadeGridXY(2, 0.3f, 3f, 4f, 1f, 1f);
		Host.Wait(0.1f);
		Assert.That(ids, Is.Empty);
		Host.Wait(0.3f);
		// origin (45, 1500) px / 1.5, step 60, cell 56: cell (3, 4) centre at 30+180+28, 1000-240-28
		Assert.That(Pos("FocusCircleManager/Circle"), Is.EqualTo(new Vector2(238f, 732f)));
		Assert.That(Size("FocusCircleManager/Circle"), Is.EqualTo(new Vector2(60f, 60f)));
		// The four masks fill the rest of a 720 × 1280 screen around the 60-unit circle at (238,
		// 732): Top is 1280 - 732 - 30 = 518 high, Down 732 - 30 = 702, Left 238 - 30 = 208 wide
		// and Right 720 - 238 - 30 = 452.
		Assert.That(Size("FocusCircleManager/Top"), Is.EqualTo(new Vector2(720f, 518f)));
		Assert.That(Size("FocusCircleManager/Down"), Is.EqualTo(new Vector2(720f, 702f)));
		Assert.That(Size("FocusCircleManager/Left"), Is.EqualTo(new Vector2(208f, 60f)));
		Assert.That(Size("FocusCircleManager/Right"), Is.EqualTo(new Vector2(452f, 60f)));
		Assert.That(ids, Is.EqualTo(new[] { 2 }));

		// Fading out with id 3 keeps the parts shown at 0.1 s, hides all five by 0.4 s, and
		// reports 3 after the earlier 2.
		focus.FadeOut(3, 0.3f);
		Host.Wait(0.1f);
		Assert.That(Active("FocusCircleManager/Circle"), Is.True);
		Host.Wait(0.3f);
		foreach (string part in new[] { "Circle", "Top", "Down", "Left", "Right" })
		{
			Assert.That(Active("FocusCircleManager/" + part), Is.False, part);
		}
		Assert.That(ids, Is.EqualTo(new[] { 2, 3 }));
	}

	[Test]
	public void Job14_LevelLayoutsGiveEachPieceItsNodeAndOtherLevelsNull()
	{
		EngineHost.Load("GamePlay");
		NodeController[,] nodes = Host.Find("GamePlayBoard").GetComponent<GamePlayBoard>().Nodes;
		// Level 0 has 25 pieces. The first is nodes[8, 5], since the array is indexed [Y, X], with
		// Total 8 = 2 + 0 + 4 + 2 and the grid size 60 that was passed in.
		NodeController[] level0 = LevelsClassic11x11.GetMatrixByLevel(0, nodes, 60f);
		Assert.That(level0.Length, Is.EqualTo(25));
		NodeController p = level0[0];
		Assert.That(p, Is.SameAs(nodes[8, 5]));
		Assert.That(new[] { p.Slot, p.X, p.Y, p.Total, p.C1, p.C2, p.C3, p.C4 }, Is.EqualTo(new[] { 0, 5, 8, 8, 2, 0, 4, 2 }));
		Assert.That(p.GridSize, Is.EqualTo(60f));

		// Levels 0 to 29 must each give distinct, non-null pieces. Each piece's Slot is its index,
		// its Y and X lead back to it in nodes, and C1 to C4 stay within its distance to the edges
		// at 0 and 10. Levels 30 and -1 give null.
		for (int level = 0; level < 30; level++)
		{
			NodeController[] pieces = LevelsClassic11x11.GetMatrixByLevel(level, nodes, 60f);
			Assert.That(pieces, Is.Not.Null.And.Not.Empty.And.Unique.And.No.Null, "level " + level);
			for (int i = 0; i < pieces.Length; i++)
			{
				NodeController n = pieces[i];
				string where = "level " + level + " piece " + i;
				Assert.That(n.Slot, Is.EqualTo(i), where);
				Assert.That(n, Is.SameAs(nodes[n.Y, n.X]), where);
				Assert.That(n.Total, Is.EqualTo(n.C1 + n.C2 + n.C3 + n.C4), where);
				Assert.That(n.C1 <= n.Y && n.C2 <= 10 - n.Y && n.C3 <= n.X && n.C4 <= 10 - n.X, Is.True, where);
			}
		}
		Assert.That(LevelsClassic11x11.GetMatrixByLevel(30, nodes, 60f), Is.Null);
		Assert.That(LevelsClassic11x11.GetMatrixByLevel(-1, nodes, 60f), Is.Null);
	}

	[Test]
	public void Job15_LogCategorySwitchesOnAndOff()
	{
		// The setup clears the category array, so every category starts off; switching IAP on and
		// off leaves SaveData off.
		Assert.That(LogCatsTypes.IsLogCatTypeEnable(LogCatsTypes.IAP), Is.False);
		LogCatsTypes.SetLogCatType(LogCatsTypes.IAP, true);
		Assert.That(LogCatsTypes.IsLogCatTypeEnable(LogCatsTypes.IAP), Is.True);
		Assert.That(LogCatsTypes.IsLogCatTypeEnable(LogCatsTypes.SaveData), Is.False);
		LogCatsTypes.SetLogCatType(LogCatsTypes.IAP, false);
		Assert.That(LogCatsTypes.IsLogCatTypeEnable(LogCatsTypes.IAP), Is.False);
	}
}
