// Base of the tests: each starts clean in MainMenu of the example host, as the program starts.
using System.Collections.Generic;
using System.Reflection;
using Ads;
using NUnit.Framework;
using Store;
using UnityEngine;
using UnityEngine.UI;

public abstract class GameTest
{
	[SetUp]
	public void StartClean()
	{
		EngineHost.Reset();
		PlayerPrefs.DeleteAll();
		PromotionalPopUp.CANT_INSTANCE = 0;
		NativePopups.Reset();
		AppStore.Reset();
		RewardedVideo.Reset();
		SettingsGameplay s = SettingsGameplay.Instance;
		s.pack = s.mode = s.level = 0;
		s.TargetSceneAfterInterstitial = "MainMenu";
		LogCatsTypes.arrayLogCatsTypes = null;
		Host.Start();
	}

	/// <summary>The pack screen of the group, after its entry animation.</summary>
	protected static void OpenPackScreen(int group)
	{
		SettingsGameplay.Instance.pack = group;
		EngineHost.Load("ChoosePack");
		Host.Wait(1f);
	}

	/// <summary>
	/// A new run of the game whose MenuManager counts session n; returns the product the promotion
	/// pop-up shows once slid in, or null when none shows.
	/// </summary>
	protected static string StartSession(int n)
	{
		ManagerIAP.saveInt("saveDataSessionNumber", n - 1);
		typeof(MenuManager).GetField("_sessionCounted", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		PromotionalPopUp.CANT_INSTANCE = 0;
		EngineHost.Load("MainMenu");
		return ShownPromotion();
	}

	protected static string ShownPromotion()
	{
		Host.Wait(1.5f);
		return Active("PromotionalPopUp/PopUp") ? Text("PromotionalPopUp/PopUp/TextProduct") : null;
	}

	protected static string Text(string path) { return Host.Find(path).GetComponent<Text>().text; }
	protected static bool Interactable(string path) { return Host.Find(path).GetComponent<Button>().interactable; }
	protected static bool Active(string path) { return Host.Find(path).activeSelf; }
	protected static Color Colour(string path) { return Host.Find(path).GetComponent<Graphic>().color; }
	protected static Vector2 Pos(string path) { return Host.Find(path).GetComponent<RectTransform>().anchoredPosition; }
	protected static Vector2 Size(string path) { return Host.Find(path).GetComponent<RectTransform>().sizeDelta; }

	/// <summary>Names of the pack pages in the pager, in order (only the active ones if asked).</summary>
	protected static List<string> Pages(bool activeOnly)
	{
		List<string> names = new List<string>();
		Transform container = Host.Find("PackContainer").transform;
		for (int i = 0; i < container.childCount; i++)
		{
			GameObject page = container.GetChild(i).gameObject;
			if (!activeOnly || page.activeSelf) { names.Add(page.name); }
		}
		return names;
	}

	/// <summary>The index of the marked page dot.</summary>
	protected static int Dot()
	{
		Transform dots = Host.Find("CircleContainer").transform;
		for (int i = 0; i < dots.childCount; i++)
		{
			if (dots.GetChild(i).GetComponent<Image>().color.Equals(Utils.HexToColor("BBBBBB"))) { return i; }
		}
		return -1;
	}
}
