// The rules and error paths that the jobs rest on, played through the example's scenes.
using NUnit.Framework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the example's scenes to pin down the rules the jobs depend on: pack-screen paging and tap
/// handling, which levels open, how the level grid scales, how promotions are chosen and repeated,
/// what the unlock dialog does, and the bounds on log categories. Each test first sets saved state
/// through ManagerIAP, then opens a screen or starts a session. It drives input through Host and
/// waits before asserting on positions, scene names, texts or stored values.
/// </summary>
public class RuleTests : GameTest
{
	/// <summary>
	/// Builds the scene path of level button i on page pack; for example, Level(1, 0) gives
	/// "PackLevel_1/LevelContainer/ButtonLevelPack_0".
	/// </summary>
	static string Level(int pack, int i) { return "PackLevel_" + pack + "/LevelContainer/ButtonLevelPack_" + i; }

	[Test]
	public void FlicksClampAtBothEndsAndSlowDragsSnapToTheNearestPage()
	{
		OpenPackScreen(0);
		// A fast 300 px drag counts as a flick, so the container would move a page if one existed.
		Host.Drag(300f, 0.1f); // no page before the first
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(0f));
		Assert.That(Dot(), Is.EqualTo(0));

		// 3 s drags stay below the flick speed: 600 px = 400 units is past half a page (360)
		Host.Drag(-600f, 3f);
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-720f));
		// 450 px at 1.5 px per unit is 300 units, under the 360 half-page, so the container
		// settles back on page 1 rather than moving on to page 2.
		Host.Drag(-450f, 3f); // 300 units: back to the page
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-720f));
		Assert.That(Dot(), Is.EqualTo(1));

		// Storing 7 as the selected index makes the reopened screen start on the last page, at -7
		// × 720 = -5040.
		ManagerIAP.SetActualIndexModeSelected(0, 7);
		OpenPackScreen(0);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-7 * 720f));
		Host.Drag(-300f, 0.1f); // no page after the last
		Host.Wait(1f);
		Assert.That(Pos("PackContainer").x, Is.EqualTo(-7 * 720f));
		Assert.That(Dot(), Is.EqualTo(7));
	}

	[Test]
	public void APressThatDraggedIsNotTakenAsATap()
	{
		OpenPackScreen(0);
		Host.Drag(-100f, 0.5f); // past 8 % of a page, too slow and short to change page
		// The drag of about 67 units is past 8 % of 720 (57.6), so this click must neither load a
		// level nor stop the container from snapping back to 0.
		Host.Find(Level(1, 0)).GetComponent<Button>().onClick.Invoke(); // clicked in the release frame
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("ChoosePack"));
		Assert.That(Pos("PackContainer").x, Is.EqualTo(0f));
		// A clean tap with no drag does load the level.
		Host.Tap(Level(1, 0));
		Host.Wait(1f);
		Assert.That(EngineHost.SceneName, Is.EqualTo("GamePlay"));
	}

	[Test]
	public void LevelsPastTheSolvedCountAndLockedPacksCannotBeTapped()
	{
		// Three solved levels in pack 1 open indices 0 to 3, that is, the solved count plus one.
		// Index 10 is open only because it is itself solved.
		foreach (int level in new[] { 0, 1, 10 }) { ManagerIAP.saveInt("saveDataStateLevel_1_" + level, 1); }
		// Pack 2 is open but has nothing solved, so only its level 0 can be tapped.
		ManagerIAP.saveInt("saveDataStatePack_2", 1);
		// A solved level inside a locked pack still stays shut.
		ManagerIAP.saveInt("saveDataStateLevel_3_0", 1);
		OpenPackScreen(0);
		Color gold = Utils.HexToColor("fdbc40");
		for (int i = 0; i <= 3; i++) { Assert.That(Interactable(Level(1, i)), Is.True, "level " + i); }
		Assert.That(Interactable(Level(1, 4)), Is.False);
		Assert.That(Interactable(Level(1, 10)), Is.True, "solved beyond the count");
		Assert.That(Colour(Level(1, 10) + "/Star"), Is.EqualTo(gold));
		Assert.That(Colour(Level(1, 0) + "/Star"), Is.EqualTo(gold));
		Assert.That(Colour(Level(1, 2) + "/Star").a, Is.EqualTo(0.5f), "open, not solved");
		Assert.That(Interactable(Level(2, 0)), Is.True, "level 0 of an open pack");
		Assert.That(Interactable(Level(2, 1)), Is.False);
		Assert.That(Interactable(Level(3, 0)), Is.False, "locked pack");
		Assert.That(Interactable(Level(3, 1)), Is.False);
	}

	[Test]
	public void TheLevelGridScalesToFitWithTheHeightWinning()
	{
		OpenPackScreen(0);
		// 700 wide > 0.9 × 720 = 648, so scale 648/700 ≈ 0.926 (< 0.98); then 800 × 0.926 ≈ 741 > 590,
		// so the height wins: 590/800.
		foreach (string page in new[] { "PackLevel_1", "PackLevel_14" })
		{
			Assert.That(Host.Find(page + "/LevelContainer").transform.localScale.x, Is.EqualTo(590f / 800f).Within(1e-6f), page);
		}
	}

	[Test]
	public void PromotionPicksTheLeastShownOfferSkippingWhatWasBought()
	{
		// StartSession returns the title of the promotion that is shown. With every offer at an
		// equal shown count, the unlock-all offer wins the tie.
		Assert.That(StartSession(5), Is.EqualTo("Unlock all packs and remove ads"), "ties go to unlock-all");
		Assert.That(Text("PromotionalPopUp/PopUp/TextPrice"), Is.EqualTo("$2.99"));
		Assert.That(Text("PromotionalPopUp/PopUp/TextNormalPrice"), Is.EqualTo("$4.99"));

		// Clearing the stored offer makes the next session pick afresh. Unlock-all has now been
		// shown once, so 50 hints comes next.
		ManagerIAP.saveString("saveDataPromotionCurrentPromotion", "");
		Assert.That(StartSession(15), Is.EqualTo("50 hints"), "then 50 hints");

		ManagerIAP.saveString("saveDataPromotionCurrentPromotion", "");
		// The reset count would put unlock-all back in front, but once it is bought it is passed
		// over.
		ManagerIAP.saveInt("saveDataPromotionUnlockAllPacks", 0);
		ManagerIAP.SetUnlockedAllPacks(true);
		Assert.That(StartSession(25), Is.EqualTo("Unlimited hints"), "bought unlock-all is skipped");
		Assert.That(Text("PromotionalPopUp/PopUp/TextPrice"), Is.EqualTo("$3.49"));
		Assert.That(Text("PromotionalPopUp/PopUp/TextNormalPrice"), Is.EqualTo("$6.99"));

		ManagerIAP.saveString("saveDataPromotionCurrentPromotion", "");
		ManagerIAP.SetStateUnlimitedHints(true);
		Assert.That(StartSession(35), Is.Null, "unlimited hints bought");
	}

	[Test]
	public void AStoredOfferShowsAgainUntilSessionSixAndOnlyTwoPopUpsStartInARun()
	{
		Assert.That(StartSession(5), Is.EqualTo("Unlock all packs and remove ads"));
		// Reloading the menu in the same run shows the offer a second time; a third load shows
		// nothing.
		EngineHost.Load("MainMenu");
		Assert.That(ShownPromotion(), Is.EqualTo("Unlock all packs and remove ads"), "second pop-up of the run");
		EngineHost.Load("MainMenu");
		Assert.That(ShownPromotion(), Is.Null, "third pop-up of the run");

		// Session 6 repeats the stored offer and then clears it, so session 7 shows nothing.
		Assert.That(StartSession(6), Is.EqualTo("Unlock all packs and remove ads"), "stored offer");
		Assert.That(ManagerIAP.GetGenericString("saveDataPromotionCurrentPromotion"), Is.Empty);
		Assert.That(StartSession(7), Is.Null);
		Assert.That(StartSession(15), Is.EqualTo("50 hints"), "next offer");
		Assert.That(StartSession(16), Is.EqualTo("50 hints"));
		Assert.That(StartSession(17), Is.Null);
		// An offer shown twice is counted only once.
		Assert.That(ManagerIAP.GetGenericInteger("saveDataPromotionUnlockAllPacks"), Is.EqualTo(1));
		Assert.That(ManagerIAP.GetGenericInteger("saveDataPromotion50Hints"), Is.EqualTo(1));
	}

	[Test]
	public void DialogNoChangesNothingAndTooFewHintsOpenTheStoreInstead()
	{
		OpenPackScreen(0);
		Host.Tap("PackLevel_2/LevelContainer/BackgroundLockLevels"); // the lock panel asks too
		Assert.That(NativePopups.Newest.Title, Is.EqualTo("Unlock pack"));
		// Pressing "no" closes the dialog and leaves the hints, the pack lock and the store
		// untouched.
		NativePopups.Press("no");
		Assert.That(NativePopups.OpenCount, Is.EqualTo(0));
		Assert.That(ManagerIAP.GetNumberOfHints(), Is.EqualTo(5));
		Assert.That(ManagerIAP.GetStatePack(2), Is.False);
		Assert.That(Active("PackLevel_2/LevelContainer/BackgroundLockLevels"), Is.True);
		Assert.That(Active("StorePopUp/PopUp"), Is.False);

		// With 4 hints, which is too few to unlock, the button opens the store instead of a
		// dialog.
		ManagerIAP.saveInt("saveDataHints", 4);
		Host.Tap("PackLevel_2/ButtonUnlockWithHints");
		Host.Wait(1f);
		Assert.That(NativePopups.OpenCount, Is.EqualTo(0), "no dialog");
		Assert.That(Active("StorePopUp/PopUp"), Is.True);
		Assert.That(Pos("StorePopUp/PopUp").y, Is.EqualTo(640f));
		Assert.That(ManagerIAP.GetStatePack(2), Is.False);
	}

	[Test]
	public void LogCategoriesPastTheTableReadOffAndAreIgnoredOnSet()
	{
		// Both the index equal to the table length and index 100 fall outside the seven entries.
		// Setting them changes nothing, and reading them returns false.
		LogCatsTypes.SetLogCatType(LogCatsTypes.CANT_LOGCATS_TYPES, true);
		LogCatsTypes.SetLogCatType(100, true);
		Assert.That(LogCatsTypes.IsLogCatTypeEnable(LogCatsTypes.CANT_LOGCATS_TYPES), Is.False);
		Assert.That(LogCatsTypes.IsLogCatTypeEnable(100), Is.False);
		Assert.That(LogCatsTypes.arrayLogCatsTypes, Has.Length.EqualTo(7).And.All.False);
	}
}
