// Stand-in for the Unity engine, with just what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2 {
	public float x, y;
}

public static class Random {
	public static float value => System.Random.Shared.NextSingle();
}

public class GameObject {
	public string name, tag = "Untagged";
	public bool destroyed;
	public List<Component> components = new();

	public T AddComponent<T>() where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}
}

public class Component {
	public GameObject gameObject;

	public T GetComponent<T>() {
		return gameObject.components.OfType<T>().FirstOrDefault();
	}

	public void SendMessage(string name, params object[] args) {
		GetType().GetTypeInfo().GetDeclaredMethod(name).Invoke(this, args);
	}
}

public class MonoBehaviour : Component {
	public static void Destroy(GameObject obj) {
		// This stub only sets a flag, unlike Unity, which removes the object at the end of the
		// frame.
		obj.destroyed = true;
	}
}

public class Collider2D : Component {}

public class Rigidbody2D : Component {
	public Vector2 velocity;
}
