using System.Collections.Generic;

/// <summary>
/// The current language; after a change, call UILocalizeUnity.UpdateUnityUI().
/// </summary>
public static class Localization
{
	public static Dictionary<string, string> dictionary = new();
	public static string Get (string key) { return dictionary.GetValueOrDefault(key, key); }
}
