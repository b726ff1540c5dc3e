// Stand-in for the Xam.Plugins.Settings package, which no registry here serves: it keeps the
// values written in memory, with only the members that SettingsHelper calls.
using System.Collections.Generic;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
	public interface ISettings
	{
		string GetValueOrDefault(string key, string defaultValue);
		void AddOrUpdateValue(string key, string value);
	}
}

namespace Plugin.Settings
{
	public static class CrossSettings
	{
		public static ISettings Current { get; } = new MemorySettings();

		class MemorySettings : ISettings
		{
			private readonly Dictionary<string, string> values = new Dictionary<string, string>();

			public string GetValueOrDefault(string key, string defaultValue)
			{
				return this.values.TryGetValue(key, out var value) ? value : defaultValue;
			}

			public void AddOrUpdateValue(string key, string value)
			{
				this.values[key] = value;
			}
		}
	}
}
