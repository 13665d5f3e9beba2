// Stand-in for the Unity engine: only what the scripts call and what the host in Example/ needs to drive them; it renders nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Unity also accepts a component here and keeps its GameObject, but this stub casts and so
		/// throws for a component.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			((GameObject)target).kept = true;
		}

		/// <summary>
		/// This stub removes the object at once, while Unity delays destruction until after the
		/// current update loop.
		/// </summary>
		public static void Destroy (Object target)
		{
			if (target is Component component)
				component.gameObject.components.Remove(component);
			else
				GameObject.scene.Remove((GameObject)target);
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public bool kept;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent (Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public static GameObject Find (string name)
		{
			return scene.Find(g => g.name == name);
		}

		/// <summary>
		/// A message that no component handles is ignored silently here, whereas Unity by default
		/// logs an error about the missing receiver.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
	}

	public class Transform : Component {}
	public class Collider : Component {}
	public class Behaviour : Component {}

	public class MonoBehaviour : Behaviour
	{
		public static void print (object message)
		{
			Console.WriteLine(message);
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class Texture : Object {}
	public class Texture2D : Texture {}
	public class Material : Object {}

	public struct Rect
	{
		public Rect (float x, float y, float width, float height) {}
	}

	public static class GUI
	{
		public static void DrawTexture (Rect position, Texture image)
		{
			Console.WriteLine("draw " + image.name);
		}

		public static void Label (Rect position, string text)
		{
			Console.WriteLine("label \"" + text + "\"");
		}
	}

	public static class Mathf
	{
		public static int RoundToInt (float f)
		{
			return (int)Math.Round(f);
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";

		public static void LoadLevel (string name)
		{
			Console.WriteLine("load level " + name);
			loadedLevelName = name;
			GameObject.scene.RemoveAll(g => !g.kept);
		}
	}

	public static class Time
	{
		public static float time;
		public static float timeScale = 1;
	}

	public static class Input
	{
		public static string held;

		public static bool GetButtonDown (string buttonName)
		{
			return buttonName == held;
		}

		public static bool GetKeyDown (string name)
		{
			return name == held;
		}
	}

	public static class Screen
	{
		public static bool showCursor = true, lockCursor;
		public static int width = 800, height = 600;
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}
}
