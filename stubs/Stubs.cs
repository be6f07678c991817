// Plain stand-ins for Unity and its plug-ins (Heyzap, Flurry, NGUI, Standard Assets), which are not to be had here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public static List<GameObject> scene = new();
		public string name;
		public GameObject parent;
		public float? destroyIn;
		public bool started;
		MonoBehaviour[] components;

		public GameObject(string name, GameObject parent, params MonoBehaviour[] components)
		{
			this.name = name;
			this.parent = parent;
			this.components = components;
			foreach (var c in components) c.gameObject = this;
			scene.Add(this);
		}

		public GameObject gameObject => this;
		public GameObject root => parent?.root ?? this;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public void SendMessage(string method) { foreach (var c in components) c.Invoke(method, 0); }
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public GameObject transform => gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		/// <summary>
		/// Unlike Unity, which searches every descendant at any depth, this stub looks only at the
		/// object itself and its direct children.
		/// </summary>
		public T GetComponentInChildren<T>() => GameObject.scene.Where(o => o == gameObject || o.parent == gameObject).Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
		// With no clock, Invoke calls at once and Destroy only notes the delay.
		public void Invoke(string method, float seconds) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		public static void Destroy(GameObject obj, float seconds = 0) => obj.destroyIn = seconds;
		/// <summary>
		/// Empty here, whereas Unity keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(GameObject obj) { }
	}

	public static class Time
	{
		public static float deltaTime, timeScale = 1;

		public static void Frame(float seconds)
		{
			deltaTime = seconds * timeScale;
			foreach (var o in GameObject.scene.Where(o => !o.started)) { o.started = true; o.SendMessage("Start"); }
			foreach (var o in GameObject.scene) o.SendMessage("Update");
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
		/// <summary>
		/// Values live only in memory for this run, unlike Unity, which saves them between
		/// sessions.
		/// </summary>
		public static void SetInt(string key, int value) => ints[key] = value;
	}
}

namespace UnityEngine.UI
{
	public class Image
	{
		float fill = 1;
		public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0, 1); }
	}
}

namespace UnityEngine.SceneManagement { }

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;
		public static void Start(string publisherId, int options) { }
	}

	public class HZAd<T>
	{
		static bool available;
		public static void Fetch() => available = true;
		public static bool IsAvailable() => available;
		public static void Show() => available = false;
	}

	public class HZInterstitialAd : HZAd<HZInterstitialAd> { }
	public class HZVideoAd : HZAd<HZVideoAd> { }
}

namespace Analytics
{
	public enum LogLevel { All }

	public interface IAnalytics
	{
		void SetLogLevel(LogLevel level);
		void StartSession(string iosKey, string androidKey);
	}

	public class MonoSingleton<T> where T : new()
	{
		public static T Instance { get; } = new();
	}

	public class Flurry : IAnalytics
	{
		public void SetLogLevel(LogLevel level) { }
		public void StartSession(string iosKey, string androidKey) { }
	}
}

namespace UnityStandardAssets.CrossPlatformInput
{
	public class ButtonHandler : UnityEngine.MonoBehaviour
	{
		public bool down;
		public void SetDownState() => down = true;
		public void SetUpState() => down = false;
	}
}

public class UILabel : UnityEngine.MonoBehaviour
{
	public string text;
}
