/*
 * Static wrapper over the Plugin.Settings store for string key/value pairs, with constant key
 * names and two status values.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace com.zentavia.AnimalsSounds
{
	public static class SettingsHelper
	{
		public const string QUIZ = "QUIZ";
		public const string ACTIVED = "ACTIVED";
		public const string INACTIVED = "INACTIVED";
		public const string INAPPPURCHASE = "INAPPPURCHASE";

		/// <summary>
		/// Read from CrossSettings.Current on every access rather than cached.
		/// </summary>
		static ISettings AppSettings
		{
			get
			{
				return CrossSettings.Current;
			}
		}

		public static string ReadSettingsKey(string key)
		{
			// A key never written returns INACTIVED, so callers see that value until a write
			// happens.
			return AppSettings.GetValueOrDefault(key, INACTIVED);
		}

		public static void WriteSettingsKey(string key, string value)
		{
			// Creates the key if absent, otherwise overwrites its stored string.
			AppSettings.AddOrUpdateValue(key, value);
		}
	}
}
