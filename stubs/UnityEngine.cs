// Stand-in for the Unity engine, which is not rebuilt: only what this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class RequireComponent : Attribute { public RequireComponent (Type type) { } }

	public class GameObject
	{
		internal List<Component> components = new();

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component { return (T)gameObject.components.Find(c => c is T); }

		// Calls a non-public method, as the engine does.
		public void SendMessage (string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component { }
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
}
