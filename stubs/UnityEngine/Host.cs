// Stand-in for the Unity player's own part (UnityEngine.Host): what the engine does and no script
// calls, loading a scene's objects, running frames and reporting the console's exceptions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly HashSet<Type> BuiltIn = new HashSet<Type> {
			typeof(UI.Text), typeof(UI.Image), typeof(UI.Button), typeof(UI.Scrollbar), typeof(CanvasGroup),
			typeof(Animation), typeof(Animator), typeof(AudioSource), typeof(Camera), typeof(RectTransform)
		};
		internal static double time;
		internal static string pendingLevel;

		/// <summary>The exceptions that engine-called methods threw, as the console counts them.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		public static void Reset()
		{
			Unload();
			PlayerPrefs.DeleteAll();
			Errors.Clear();
			time = 0;
			Time.deltaTime = 0;
			pendingLevel = null;
			Application.loadedLevelName = "";
			Application.quitRequested = false;
			QualitySettings.level = 0;
			Social.Active = null;
			// Seeding with 0 makes every run draw the same numbers; Unity seeds its generator
			// differently at each start.
			Random.generator = new System.Random(0);
		}

		public static T Create<T>(string name) where T : MonoBehaviour, new()
		{
			return Add<T>(new GameObject(name));
		}

		public static T Add<T>(GameObject go) where T : MonoBehaviour, new()
		{
			T component = (T)go.Attach(new T());
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (field.FieldType == typeof(GameObject) && field.GetValue(component) == null)
					field.SetValue(component, new GameObject(field.Name) { transform = { parent = go.transform } });
			if (go.activeInHierarchy) Wake(component);
			return component;
		}

		public static void Frame(float deltaTime = 1 / 60f)
		{
			Time.deltaTime = deltaTime;
			time += deltaTime;
			List<MonoBehaviour> live = Live();
			foreach (MonoBehaviour mb in live)
				if (Runs(mb) && !mb.started) {
					mb.started = true;
					Send(mb, "Start");
				}
			foreach (MonoBehaviour mb in Live())
				if (Runs(mb) && mb.started) Send(mb, "Update");
			foreach (Coroutine co in coroutines.ToList())
				if (coroutines.Contains(co) && co.resumeAt <= time + 1e-6) {
					coroutines.Remove(co);
					Step(co);
				}
			if (pendingLevel != null) {
				Unload();
				Application.loadedLevelName = pendingLevel;
				pendingLevel = null;
			}
		}

		public static void Run(float seconds)
		{
			double end = time + seconds - 1e-6;
			while (time < end) Frame();
		}

		static List<MonoBehaviour> Live()
		{
			return objects.ToList().SelectMany(go => go.components.OfType<MonoBehaviour>().ToList()).ToList();
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		/// <summary>
		/// Unity sends OnDisable and OnDestroy to the behaviours of a scene it unloads; this stub
		/// only marks the objects destroyed and sends nothing.
		/// </summary>
		static void Unload()
		{
			foreach (GameObject go in objects) {
				go.destroyed = true;
				foreach (Component c in go.components) c.destroyed = true;
			}
			objects.Clear();
			coroutines.Clear();
		}

		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb.awoken) {
				mb.awoken = true;
				Send(mb, "Awake");
			}
			if (mb.enabled) Send(mb, "OnEnable");
		}

		/// <summary>Runs a change of activity or parent, then sends OnEnable or OnDisable to every
		/// behaviour whose object became active or inactive in the hierarchy by it.</summary>
		internal static void ChangeHierarchy(GameObject root, Action change)
		{
			List<GameObject> before = root.SelfAndDescendants().Where(go => go.activeInHierarchy).ToList();
			change();
			foreach (GameObject go in root.SelfAndDescendants().ToList()) {
				bool was = before.Contains(go);
				if (was == go.activeInHierarchy) continue;
				foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList()) {
					if (was) {
						coroutines.RemoveAll(co => co.owner == mb);
						if (mb.enabled && mb.awoken) Send(mb, "OnDisable");
					} else {
						Wake(mb);
					}
				}
			}
		}

		/// <summary>Calls a message method by name, whatever its access, as Unity does.</summary>
		internal static void Send(MonoBehaviour mb, string message)
		{
			for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				MethodInfo method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method == null) continue;
				try {
					method.Invoke(mb, null);
				} catch (TargetInvocationException e) {
					Report(e.InnerException);
				}
				return;
			}
		}

		internal static void Step(Coroutine co)
		{
			bool more;
			try {
				more = co.routine.MoveNext();
			} catch (Exception e) {
				Report(e);
				return;
			}
			if (!more) return;
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = time + (wait == null ? 1e-5 : wait.seconds);
			coroutines.Add(co);
		}

		static void Report(Exception e)
		{
			Console.WriteLine(e);
			Errors.Add(e);
		}
	}
}
