// Stand-in for the app store's in-app purchase service: knows the game's six products and their
// prices, and answers every purchase on the next frame as NOT paid, unless a test has said otherwise.

using System;
using System.Collections.Generic;

namespace Store {

	public static class AppStore {

		private static readonly Dictionary<string, string> _prices = new Dictionary<string, string> {
			{ "unlockAllPacks", "$4.99" },
			{ "promotionUnlockAllPacks", "$2.99" },
			{ "buyHints_50", "$3.99" },
			{ "promotionBuyHints_50", "$1.99" },
			{ "unlimitedHints", "$6.99" },
			{ "promotionUnlimitedHints", "$3.49" }
		};

		private static readonly HashSet<string> _registered = new HashSet<string>();
		private static bool _paid;

		public static bool IsInitialized { get; private set; }

		/// <summary>Readies the store for the given ids at once; unknown ids are left out. Returns true if all were known.</summary>
		public static bool Initialize(string[] productIds) {
			bool allKnown = true;
			foreach(string id in productIds) {
				if(_prices.ContainsKey(id)) {
					_registered.Add(id);
				} else {
					allKnown = false;
					Console.WriteLine("[Store] unknown product " + id);
				}
			}
			IsInitialized = true;
			return allKnown;
		}

		/// <summary>Price text of an initialised product, e.g. "$4.99"; empty before Initialize or for an unknown id.</summary>
		public static string GetPrice(string productId) {
			if(!IsInitialized || productId == null || !_registered.Contains(productId)) {
				return string.Empty;
			}
			return _prices[productId];
		}

		/// <summary>
		/// Asks to buy a product; onResult(paid) comes at the start of the next frame. Not paid unless a
		/// test called SetPaidForTests(true) before this call; never paid before Initialize or for an
		/// unknown id.
		/// </summary>
		public static void Purchase(string productId, Action<bool> onResult) {
			bool paid = _paid && IsInitialized && productId != null && _registered.Contains(productId);
			Console.WriteLine("[Store] purchase " + productId + " " + GetPrice(productId) + ": " + (paid ? "paid" : "not paid"));
			UnityEngine.EngineHost.NextFrame(() => {
				if(onResult != null) {
					onResult(paid);
				}
			});
		}

		/// <summary>
		/// For tests only: makes later purchases pay (true) or not (false). Nothing else turns paying
		/// on: no setting, file, command line or start-up does.
		/// </summary>
		public static void SetPaidForTests(bool paid) {
			_paid = paid;
		}

		/// <summary>For tests: back to the start state, not initialised and not paying. Answers already on their way still come.</summary>
		public static void Reset() {
			_paid = false;
			_registered.Clear();
			IsInitialized = false;
		}
	}
}
