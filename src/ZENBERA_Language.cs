/*
 * Looks up display strings by key in one static table that is filled once, when the class is first
 * used, and only read afterwards, so every caller shares the same texts.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// English texts by key. Texts used with string.Format hold {0}; an unknown key gives the key back.
/// </summary>
public static class ZENBERA_Language {

	/// <summary>
	/// Keys are matched case-sensitively by the default string comparer. An entry holding {0} needs
	/// string.Format with one argument: for example, "Unlock for {0} hints" with 25 gives "Unlock
	/// for 25 hints".
	/// </summary>
	private static Dictionary<string, string> _texts = new Dictionary<string, string>(){
		{"generic.button.freeHint", "Free hint"},
		{"generic.button.menu", "Menu"},
		{"generic.button.no", "No"},
		{"generic.button.ok", "OK"},
		{"generic.button.unlimitedHints", "Unlimited hints"},
		{"generic.button.unlockAllAndRemoveAds", "Unlock all packs and remove ads"},
		{"generic.button.unlockForHints", "Unlock for {0} hints"},
		{"generic.button.yes", "Yes"},
		{"generic.label.bonusPack", "Bonus packs"},
		{"generic.label.congratulations", "Congratulations!"},
		{"generic.label.hints", "hints"},
		{"generic.label.regularPack", "Regular packs"},
		{"generic.label.unlockAllPacksSuccess", "All packs are unlocked and ads are removed."},
		{"generic.label.unlockPack", "Unlock pack"},
		{"generic.label.unlockQuestion", "Do you want to unlock this pack for {0} hints?"},
		{"generic.label.unlockSuccess", "The pack is unlocked."},
		{"generic.label.youHave1Hint", "You have 1 hint"},
		{"generic.label.youHaveUnlimitedHints", "You have unlimited hints."},
		{"generic.label.youHaveXHints", "You have {0} hints"},
		{"generic.label.youWonPefix", "You won"},
		{"label.promotion.buyNow", "Buy now"},
		{"label.promotion.doNotMissIt", "Don't miss it!"},
		{"label.promotion.limitedTime", "Limited time offer"},
		{"label.promotion.nowForOnly", "Now for only"},
		{"label.removeAdsPanel.removeAds", "Remove ads"},
		{"pack.name.tutorial", "Tutorial"},
		{"pack.name.classic", "Classic"},
		{"pack.name.bonus", "Bonus"},
		{"pack.name.master", "Master"}
	};

	public static string getTextByKey(string key){
		string _text;
		// The null check comes first because Dictionary.TryGetValue throws ArgumentNullException
		// on a null key; a null key instead reaches the last line and comes back as null.
		if(key != null && _texts.TryGetValue(key, out _text)){
			return _text;
		}
		return key;
	}
}
