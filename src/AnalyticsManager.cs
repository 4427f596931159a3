using UnityEngine;

/// <summary>
/// Records hint and purchase transactions as log lines; no analytics service is part of this code.
/// </summary>
public class AnalyticsManager {

	public static void TrackEconomyTransaction(TypeTransaction type, int amount, int idPack, int level){
		Debug.Log("AnalyticsManager TrackEconomyTransaction type:" + type + " amount:" + amount + " idPack:" + idPack + " level:" + level);
	}
}
