using UnityEngine;
using Store;

/// <summary>
/// Front for the app store: readies the game's products, sells them, and gives what was bought only
/// when the store answers paid. Screens listen on callbackInAppPurchases: event 2 with the product id
/// for a completed purchase, event 3 with the product id for one that was not paid.
/// </summary>
public class GamePurchaserManager : MonoBehaviour {

	public delegate void CallbackInAppPurchases(int eventValue, string msg);
	public CallbackInAppPurchases callbackInAppPurchases;

	private static readonly string[] PRODUCTS = new string[] {
		"unlockAllPacks",
		"promotionUnlockAllPacks",
		"buyHints_50",
		"promotionBuyHints_50",
		"unlimitedHints",
		"promotionUnlimitedHints"
	};

	/* *** Class Methods *** */

	void Awake() {
		AppStore.Initialize(PRODUCTS);
	}

	/* *** Public Methods *** */

	public bool IsInitialized() {
		return AppStore.IsInitialized;
	}

	public string GetPriceByProduct(string id) {
		return AppStore.GetPrice(id);
	}

	public void UnlockAllPacks() {
		Buy("unlockAllPacks");
	}

	public void PromotionUnlockAllPacks() {
		Buy("promotionUnlockAllPacks");
	}

	public void Promotion50Hints() {
		Buy("promotionBuyHints_50");
	}

	public void PromotionUnlimitedHints() {
		Buy("promotionUnlimitedHints");
	}

	/* *** Purchase *** */

	private void Buy(string productId) {
		Debug.Log("GamePurchaserManager buy:" + productId);
		AppStore.Purchase(productId, paid => OnPurchaseResult(productId, paid));
	}

	private void OnPurchaseResult(string productId, bool paid) {
		Debug.Log("GamePurchaserManager result:" + productId + " paid:" + paid);
		// Gives what was bought before telling the screens, so they redraw with it.
		if(paid) {
			switch(productId) {
				case "unlockAllPacks":
					ManagerIAP.SetUnlockedAllPacks(true);
					AnalyticsManager.TrackEconomyTransaction(TypeTransaction.PURCHASE_UNLOCK_ALL, 0, -1, 0);
					break;
				case "promotionUnlockAllPacks":
					ManagerIAP.SetUnlockedAllPacks(true);
					AnalyticsManager.TrackEconomyTransaction(TypeTransaction.PROMOTION_UNLOCK_ALL_PACKS, 0, -1, 0);
					break;
				case "promotionBuyHints_50":
					ManagerIAP.AddNumberOfHints(50);
					AnalyticsManager.TrackEconomyTransaction(TypeTransaction.PROMOTION_50_HINTS, 50, -1, 0);
					break;
				case "promotionUnlimitedHints":
					ManagerIAP.SetStateUnlimitedHints(true);
					AnalyticsManager.TrackEconomyTransaction(TypeTransaction.PROMOTION_UNLIMITED_HINTS, 0, -1, 0);
					break;
			}
		}
		if(callbackInAppPurchases != null) {
			callbackInAppPurchases(paid ? 2 : 3, productId);
		}
	}
}
