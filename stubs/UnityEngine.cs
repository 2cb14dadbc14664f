// Plain stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public class GameObject
	{
		public GameObject(string name)
		{
			this.name = name;
			GameObject.all.Add(this);
		}

		public static GameObject Find(string name)
		{
			// Inactive objects are found here too, unlike Unity, whose Find returns only active
			// ones.
			return GameObject.all.FindLast((GameObject o) => o.name == name);
		}

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			GameObject.Call(component, "Awake", null);
			return component;
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour component in this.components)
			{
				GameObject.Call(component, methodName, value);
			}
		}

		private static void Call(MonoBehaviour component, string methodName, object value)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A missing method is silently ignored, unlike Unity, which by default logs an error.
			method?.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
		}

		private static List<GameObject> all = new List<GameObject>();

		private List<MonoBehaviour> components = new List<MonoBehaviour>();

		public string name;

		public bool activeSelf = true;
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
