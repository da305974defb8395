/*
 * Checks labels against the stub engine: text is set at Start, UpdateUnityUI updates every live
 * label, re-enabling updates one label, and a destroyed label is skipped. The failure count
 * becomes the exit code.
 */
#:project ../src/UILocalizeUnity.csproj
using UnityEngine;
using UnityEngine.UI;

int passed = 0, failed = 0;
void Check (string name, bool ok) { if (ok) passed++; else { failed++; Console.WriteLine("FAILED: " + name); } }

Text Label (string key)
{
	Text text = new GameObject().AddComponent<Text>();
	UILocalizeUnity label = text.gameObject.AddComponent<UILocalizeUnity>();
	label.key = key;
	label.SendMessage("Start");
	return text;
}

Localization.dictionary = new() { ["Title"] = "Hello", [""] = "looked up" };
Text title = Label("Title");
Check("Start", title.text == "Hello");
// The dictionary has an entry for the empty key, so an empty text shows that this key was not
// looked up.
Check("empty key", Label("").text == "");

Text last = Label("Title");
Localization.dictionary["Title"] = "Bonjour";
UILocalizeUnity.UpdateUnityUI();
Check("language change", title.text == "Bonjour" && last.text == "Bonjour");

Localization.dictionary["Title"] = "Hola";
title.GetComponent<UILocalizeUnity>().SendMessage("OnEnable");
Check("re-enable", title.text == "Hola");
last.GetComponent<UILocalizeUnity>().SendMessage("OnDestroy");
UILocalizeUnity.UpdateUnityUI();
Check("destroy", last.text == "Bonjour");

Console.WriteLine($"{passed} passed, {failed} failed");
return failed;
