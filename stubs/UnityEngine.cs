// Stand-in for the UnityEngine engine, which loads the game and can't be had here: only the members
// that the game and the example (doing Unity's part) call, and the sound device says on the console what it does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {

		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString ()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
		}
	}

	public class Sprite {
		public string name;
	}

	public class AudioClip {
		public string name;
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {

		List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public void SetParent (Transform parent)
		{
			parent.children.Add(this);
		}

		public Transform FindChild (string name)
		{
			return children.Find(child => child.gameObject.name == name);
		}
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class AudioSource : Component {

		public AudioClip clip;

		public void Play ()
		{
			Debug.Log("AudioSource plays " + clip.name);
		}

		public void Stop ()
		{
			Debug.Log("AudioSource stops " + clip.name);
		}

		public void PlayOneShot (AudioClip sound)
		{
			Debug.Log("AudioSource plays " + sound.name + " once");
		}
	}

	public class GameObject {

		// The objects made so far; the scene loaded last is made last.
		static List<GameObject> made = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			made.Add(this);
		}

		public static GameObject Find (string name)
		{
			// Inactive objects match too, and the last one made wins, unlike Unity's Find, which
			// returns only active objects.
			return made.FindLast(gameObject => gameObject.name == name);
		}

		public void SetActive (bool value)
		{
			// Only the flag changes here, whereas Unity also calls OnEnable or OnDisable on the
			// object's behaviours.
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the named method, private too, on every MonoBehaviour of this object.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>())
			{
				MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A name no component has is skipped silently in this stub, where Unity by default
				// logs an error.
				if (method != null)
					method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public static class PlayerPrefs {

		/// <summary>
		/// Kept in memory only, unlike Unity, which saves them between runs.
		/// </summary>
		static Dictionary<string, string> prefs = new Dictionary<string, string>();

		public static string GetString (string key)
		{
			string value;
			return prefs.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString (string key, string value)
		{
			prefs[key] = value;
		}
	}

	public static class Debug {

		public static void Log (object message)
		{
			Console.WriteLine(message);
		}
	}
}
