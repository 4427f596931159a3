using UnityEngine;

/*
 * Saved data, all in PlayerPrefs, written to disk when the program quits (ints unless noted):
 *   "saveDataHints"                              hints owned; 5 until first written.
 *   "saveDataUnlimitedHints"                     1 once unlimited hints are bought.
 *   "saveDataUnlockedAllPacks"                   1 once all packs are bought.
 *   "saveDataStatePack_<idPack>"                 1 once the pack is unlocked (packs 0, 1 and 8 are
 *                                                open without it).
 *   "saveDataActualIndexModeSelected_<group>"    page last shown in the pack screen of the group.
 *   "saveDataSessionNumber"                      sessions started (counted by MenuManager).
 *   "saveDataStateLevel_<idPack>_<level>"        state of a level, level counted from 0:
 *                                                0 (or missing) = not solved, 1 = solved. Nothing
 *                                                in this code solves a level, so nothing here
 *                                                writes these keys; the gameplay scene is
 *                                                expected to set them, e.g. saveInt with
 *                                                "saveDataStateLevel_1_0" = 1 when level 0 of the
 *                                                11x11 pack is solved.
 *   any other key                                written as given by saveString / saveInt (e.g.
 *                                                "saveDataPromotionCurrentPromotion", a string).
 */

/// <summary>
/// Static tables per pack id (0-14) and the saved player state: hints, unlocked packs, purchases,
/// level states, sessions and generic values.
/// </summary>
public class ManagerIAP {

	// Pack ids: 0 the first pack, 1-7 the regular group (pack 1, open from the start, is the 11x11
	// one whose levels LevelsClassic11x11 holds, then 5x5 to 10x10), 8-13 the bonus group (5x5 to
	// 10x10), 14 the 12x12 pack shown last in the regular group.
	public static int[] LEVELS_PER_PACK = new int[]{30, 30,30,30,30,30,30,30, 30,30,30,30,30,30, 30};
	public static int[] DIMENSION_PER_PACK = new int[]{5, 11,5,6,7,8,9,10, 5,6,7,8,9,10, 12};
	public static string[] NAME_PACK = new string[]{
		"pack.name.tutorial",
		"pack.name.classic", "pack.name.classic", "pack.name.classic", "pack.name.classic",
		"pack.name.classic", "pack.name.classic", "pack.name.classic",
		"pack.name.bonus", "pack.name.bonus", "pack.name.bonus",
		"pack.name.bonus", "pack.name.bonus", "pack.name.bonus",
		"pack.name.master"
	};
	/// <summary>
	/// Hints needed to unlock each pack: 0 for the first pack of each group, then 5 more per pack.
	/// </summary>
	public static int[] HINTS_NEED_TO_UNLOCK = new int[]{0, 0,5,10,15,20,25,30, 0,5,10,15,20,25, 35};

	private static int INITIAL_HINTS = 5;

	/* *** Hints *** */

	public static int GetNumberOfHints(){
		return PlayerPrefs.GetInt("saveDataHints", INITIAL_HINTS);
	}

	/// <summary>
	/// A negative amount spends hints.
	/// </summary>
	public static void AddNumberOfHints(int amount){
		PlayerPrefs.SetInt("saveDataHints", GetNumberOfHints() + amount);
	}

	public static bool HasUnlimitedHints(){
		return PlayerPrefs.GetInt("saveDataUnlimitedHints", 0) == 1;
	}

	public static void SetStateUnlimitedHints(bool value){
		PlayerPrefs.SetInt("saveDataUnlimitedHints", value ? 1 : 0);
	}

	/* *** Packs *** */

	public static bool GetStatePack(int idPack){
		if(idPack == 0 || idPack == 1 || idPack == 8){
			return true;
		}
		return PlayerPrefs.GetInt("saveDataStatePack_" + idPack, 0) == 1;
	}

	public static void UnlockPack(int idPack){
		PlayerPrefs.SetInt("saveDataStatePack_" + idPack, 1);
	}

	public static bool HasUnlockedAllPacks(){
		return PlayerPrefs.GetInt("saveDataUnlockedAllPacks", 0) == 1;
	}

	public static void SetUnlockedAllPacks(bool value){
		PlayerPrefs.SetInt("saveDataUnlockedAllPacks", value ? 1 : 0);
	}

	public static int GetActualIndexModeSelected(int group){
		return PlayerPrefs.GetInt("saveDataActualIndexModeSelected_" + group, 0);
	}

	public static void SetActualIndexModeSelected(int group, int index){
		PlayerPrefs.SetInt("saveDataActualIndexModeSelected_" + group, index);
	}

	/* *** Levels *** */

	/// <summary>
	/// One state per level of the pack, LEVELS_PER_PACK[idPack] entries.
	/// </summary>
	public static int[] GetStateLevelsArray(int idPack){
		int[] _states = new int[LEVELS_PER_PACK[idPack]];
		for(int i = 0; i < _states.Length ; i++){
			_states[i] = GetStateLevelsByLevel(idPack, i);
		}
		return _states;
	}

	public static int GetStateLevelsByLevel(int idPack, int level){
		return PlayerPrefs.GetInt("saveDataStateLevel_" + idPack + "_" + level, 0);
	}

	/// <summary>
	/// Number of solved levels (state 1) in the pack.
	/// </summary>
	public static int GetNumberOfLevelsCompleteByMode(int idPack){
		int[] _states = GetStateLevelsArray(idPack);
		int _count = 0;
		for(int i = 0; i < _states.Length ; i++){
			if(_states[i] == 1){
				_count++;
			}
		}
		return _count;
	}

	/* *** Sessions *** */

	public static int GetSessionNumber(){
		return PlayerPrefs.GetInt("saveDataSessionNumber", 0);
	}

	public static void AddSessionNumber(){
		PlayerPrefs.SetInt("saveDataSessionNumber", GetSessionNumber() + 1);
	}

	/* *** Generic *** */

	public static string GetGenericString(string key){
		return PlayerPrefs.GetString(key, string.Empty);
	}

	public static int GetGenericInteger(string key){
		return PlayerPrefs.GetInt(key, 0);
	}

	public static void saveString(string key, string value){
		PlayerPrefs.SetString(key, value);
	}

	public static void saveInt(string key, int value){
		PlayerPrefs.SetInt(key, value);
	}
}
