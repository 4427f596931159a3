// Stand-in for the Unity engine (not on these machines): PlayerPrefs, kept in memory, loaded from
// PlayerPrefs.json in the working folder on first use and written there by Save.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public const string FileName = "PlayerPrefs.json";

		class Store
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}

		static Store store;

		static Store Data
		{
			get
			{
				if (store == null)
				{
					store = File.Exists(FileName) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FileName)) : new Store();
				}
				return store;
			}
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Data.Ints.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Data.Strings.Remove(key);
			Data.Ints[key] = value;
		}

		public static string GetString(string key, string defaultValue)
		{
			string value;
			return Data.Strings.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Data.Ints.Remove(key);
			Data.Strings[key] = value;
		}

		public static void DeleteAll() { store = new Store(); }

		public static void Save() { File.WriteAllText(FileName, JsonSerializer.Serialize(Data)); }
	}
}
