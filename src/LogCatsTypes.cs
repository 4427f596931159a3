/*
 * Keeps a lazily created static array of on/off flags indexed by integer type constants. The
 * setter and the query both create the array first, with seven false entries, so either can be
 * called first. An index at or past the array length is ignored by the setter and reads as false.
 */
using UnityEngine;

public class LogCatsTypes : MonoBehaviour {
	
	public static int CANT_LOGCATS_TYPES = 7;
	
	public static int InitLanguage = 1;
	public static int GameCenter = 2;
	public static int IAP = 3;
	public static int SaveData = 4;
	public static int PromotionPopUp = 5;
	public static int RateUs = 6;
	public static int AdNetwork;
	
	public static bool[] arrayLogCatsTypes = null;
	
	public static void CheckLogCatTypeInit()
	{
		if(arrayLogCatsTypes == null)
		{
			arrayLogCatsTypes = new bool[CANT_LOGCATS_TYPES];
			for(int i=0; i<CANT_LOGCATS_TYPES; i++)
			{
				arrayLogCatsTypes[i] = false;
			}
		}
	}
	
	public static void SetLogCatType(int type, bool value)
	{
		CheckLogCatTypeInit();
		if(type<arrayLogCatsTypes.Length)
		{
			arrayLogCatsTypes[type] = value;
		}
	}
	
	public static bool IsLogCatTypeEnable(int type)
	{
		CheckLogCatTypeInit();
		if(type<arrayLogCatsTypes.Length)
		{
			return arrayLogCatsTypes[type];
		}
		return false;
	}
}
