// Plain stand-ins for the Unity engine, NGUI and the car's controller.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine {
	public enum Color { white, yellow, green, red }
	public record struct Vector3(float x, float y, float z);
	public static class Mathf {
		public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
	}
	public class GameObject {
		public List<Component> components = new();
		/// <summary>
		/// Throws when no component matches, unlike Unity, which returns null.
		/// </summary>
		public T GetComponent<T>() => components.OfType<T>().First();
	}
	public class Component {
		public string name;
		public List<Component> children = new();
		/// <summary>
		/// Direct children only; Unity also searches the object itself.
		/// </summary>
		public T[] GetComponentsInChildren<T>() => children.OfType<T>().ToArray();
		public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}
	public class Transform : Component {
		public Vector3 localEulerAngles;
	}
	public class MonoBehaviour : Component {}
}

public class UILabel : MonoBehaviour {
	public string text;
	public Color color;
}
public class UIProgressBar : MonoBehaviour {}
public class VehicleControl : MonoBehaviour {
	public float motorRPM;
	public float speed;
	public int currentGear;
}
