// Stand-in for the Unity engine: only what AdManager and the example use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class RequireComponent(Type type) : Attribute {
		public Type type = type;
	}

	public record struct Vector2(float x, float y);

	public record struct Rect(float x, float y, float width, float height);

	public static class Screen {
		/// <summary>
		/// Fixed at 800 by 600 in this stub, unlike Unity, where these are read-only values that
		/// follow the actual screen or window.
		/// </summary>
		public static int width = 800, height = 600;
	}

	public class MonoBehaviour {
		public GameObject gameObject;

		public T GetComponent<T>() {
			return gameObject.components.OfType<T>().FirstOrDefault();
		}

		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class GameObject {
		internal List<MonoBehaviour> components = new();

		public void AddComponent(Type type) {
			foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>()) {
				AddComponent(required.type);
			}
			MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
		}

		public void SendMessage(string methodName) {
			foreach (MonoBehaviour component in components) {
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			}
		}
	}
}
