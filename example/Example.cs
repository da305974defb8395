/*
 * Prints a label's Title text at start, then again after the dictionary changes and UpdateUnityUI
 * runs.
 */
#:project ../src/UILocalizeUnity.csproj
using UnityEngine;
using UnityEngine.UI;

Localization.dictionary["Title"] = "Hello";
Text text = new GameObject().AddComponent<Text>();
UILocalizeUnity label = text.gameObject.AddComponent<UILocalizeUnity>();
label.key = "Title";
// OnEnable is sent before Start, in the order the engine uses.
label.SendMessage("OnEnable");
label.SendMessage("Start");
Console.WriteLine(text.text);

Localization.dictionary["Title"] = "Bonjour";
UILocalizeUnity.UpdateUnityUI();
Console.WriteLine(text.text);
