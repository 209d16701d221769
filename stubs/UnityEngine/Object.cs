// Stand-in for the Unity engine (UnityEngine): the object model the scripts run on, GameObject,
// Component, Behaviour, MonoBehaviour and Transform, with Unity's lifecycle and its "fake null".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		public static bool operator ==(Object x, Object y)
		{
			if (IsNull(x) || IsNull(y)) return IsNull(x) && IsNull(y);
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object exists) { return !IsNull(exists); }

		/// <summary>
		/// Unity's Equals compares the way its == does, so a destroyed object equals null there;
		/// here Equals is by reference only.
		/// </summary>
		public override bool Equals(object other) { return ReferenceEquals(this, other); }

		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		readonly Transform xform;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			// Every GameObject here gets a RectTransform; in Unity a new GameObject gets a plain
			// Transform.
			xform = new RectTransform();
			Attach(xform);
			Host.objects.Add(this);
		}

		public Transform transform { get { return xform; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return !destroyed && active && (xform.parent == null || xform.parent.gameObject.activeInHierarchy); }
		}

		public static GameObject Find(string name)
		{
			return Host.objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			Host.ChangeHierarchy(this, () => active = value);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T found) return found;
			// Here a built-in component that is absent is attached and returned; Unity's
			// GetComponent gives null.
			if (!destroyed && Host.BuiltIn.Contains(typeof(T)))
				return (T)(object)Attach((Component)Activator.CreateInstance(typeof(T)));
			return default(T);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = (T)Attach(new T());
			if (activeInHierarchy && component is MonoBehaviour mb) Host.Wake(mb);
			return component;
		}

		internal Component Attach(Component c)
		{
			c.owner = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		internal IEnumerable<GameObject> SelfAndDescendants()
		{
			yield return this;
			foreach (Transform child in xform.children)
				foreach (GameObject go in child.gameObject.SelfAndDescendants())
					yield return go;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }

		public Transform transform { get { return owner.transform; } }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (this is MonoBehaviour mb && mb.awoken && gameObject.activeInHierarchy)
					Host.Send(mb, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = this, routine = routine };
			Host.Step(co);
			return co;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				// Setting parent here keeps localPosition, so the world position moves with the
				// new parent; Unity's parent setter keeps the world position instead.
				if (parentTransform == value) return;
				Host.ChangeHierarchy(gameObject, () => {
					if (parentTransform != null) parentTransform.children.Remove(this);
					parentTransform = value;
					if (value != null) value.children.Add(this);
				});
			}
		}

		public Transform GetChild(int index) { return children[index]; }
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta { get; set; }
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
	}
}
