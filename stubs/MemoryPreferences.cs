// Stand-in for the device's preferences store. On a device the platform build of MAUI Essentials
// supplies Preferences.Default; on plain net10.0 it throws, so this one keeps the values in memory.
using System.Reflection;
using Microsoft.Maui.Storage;

namespace Stubs;

public class MemoryPreferences : IPreferences
{
	readonly Dictionary<string, object> values = new();

	/// <summary>
	/// Installs a new, empty store as Preferences.Default.
	/// </summary>
	public static MemoryPreferences Install()
	{
		var preferences = new MemoryPreferences();
		typeof(Preferences).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)!
			.Invoke(null, new object[] { preferences });
		return preferences;
	}

	public T Get<T>(string key, T defaultValue, string? sharedName = null)
		=> values.TryGetValue(key, out var value) ? (T)value : defaultValue;

	public void Set<T>(string key, T value, string? sharedName = null) => values[key] = value!;

	public bool ContainsKey(string key, string? sharedName = null) => throw new NotImplementedException();
	public void Remove(string key, string? sharedName = null) => throw new NotImplementedException();
	public void Clear(string? sharedName = null) => throw new NotImplementedException();
}
