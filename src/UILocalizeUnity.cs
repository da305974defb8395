using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Attach this script to a Text element and it will get automatically localized by Unity.
/// </summary>

[RequireComponent(typeof(Text))]
public class UILocalizeUnity : MonoBehaviour, ILocalizable
{
	public string key;

	Text text;
	bool mStarted = false;
	
	/// <summary>
	/// Translated value.
	/// </summary>

	public string value { set { if (text != null) text.text = value; } }

	/// <summary>
	/// OnEnable runs before Start on first activation, so the flag skips that call until the Text
	/// is fetched; later re-enables pick up language changes.
	/// </summary>
	void OnEnable () { if (mStarted) OnUnityLocalize(); }
	
	/// <summary>
	/// Localize the text on start.
	/// </summary>

	void Start ()
	{
		text = GetComponent<Text>();
        
		AddLocalizable(this);

		mStarted = true;
		OnUnityLocalize();
	}

	void OnDestroy () { elements?.Remove(this); }

	public void OnUnityLocalize ()
	{
		// A null or empty key is shown unchanged, with no lookup.
		if (string.IsNullOrEmpty(key))
			this.value = key;
		else
			this.value = Localization.Get(key);
	}

	static List<ILocalizable> elements;

	/// <summary>
	/// Update all labels and other localized components.
	/// </summary>
	public static void UpdateUnityUI()
	{
		if (elements != null)
		{
			for (int i = 0; i < elements.Count; ++i)
			{
				if (elements[i] == null)
				{
					elements.RemoveAt(i);
					// Step back so the element shifted into this slot is not skipped.
					--i;
				}
				else elements[i].OnUnityLocalize();
			}
		}
	}
	
	/// <summary>
	/// Add the specified element to the list of objects that need localization.
	/// </summary>
	public static void AddLocalizable (ILocalizable element)
	{
		if (element == null) return;
		if (elements == null) elements = new List<ILocalizable>();
		elements.Add(element);
	}
}
