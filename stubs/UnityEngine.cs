// Plain stand-in for the Unity engine, which is not rebuilt: only what the project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		private List<Component> components = new();
		public string tag;
		public bool activeSelf = true;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			component.Send("Awake");
			component.Send("OnEnable");
			component.Send("Start");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public bool CompareTag(string tag) => this.tag == tag;

		public void SendMessage(string name, object value) => components.ForEach(component => component.Send(name, value));

		public void SetActive(bool value)
		{
			var enabling = value && !activeSelf;
			activeSelf = value;
			if (enabling)
				SendMessage("OnEnable", null);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform = new();

		public static implicit operator bool(Component component) => component != null;

		internal void Send(string name, object value = null)
		{
			var method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
			method?.Invoke(this, value == null ? null : new[] { value });
		}
	}

	public class MonoBehaviour : Component
	{
		public T GetComponent<T>() => gameObject.GetComponent<T>();

		/// <summary>
		/// Searches only this object; Unity also searches its children.
		/// </summary>
		public T GetComponentInChildren<T>() => GetComponent<T>();

		/// <summary>
		/// Calls the method at once, ignoring the delay Unity waits for.
		/// </summary>
		public void Invoke(string name, float time) => Send(name);

		public void StartCoroutine(System.Collections.IEnumerator routine)
		{
			// Runs the whole coroutine at once; Unity resumes it over later frames.
			while (routine.MoveNext()) { }
		}
	}

	public class Transform
	{
		public Vector3 localPosition;
	}

	public struct Vector3
	{
		public float z;
	}

	public struct Color
	{
		public float r, a;
		public static Color red = new() { r = 1, a = 1 };
	}

	public class Camera : Component
	{
		public bool enabled;
	}

	public class Collider : Component { }

	public class Shader { }

	public class Animator : Component
	{
		public void SetTrigger(string name) => System.Console.WriteLine("plays " + name);
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds) { }
	}

	public static class Time
	{
		public static float timeScale = 1f;
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
		public Color color;
	}

	public class Button : Component { }
}
