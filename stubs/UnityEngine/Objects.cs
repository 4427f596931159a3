// Stand-in for the Unity engine (not on these machines): the object model (Object, GameObject,
// Component, MonoBehaviour, Transform, RectTransform) with Unity's life cycle, run by EngineHost.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		/// <summary>
		/// Copies the original's object with its components and children; references inside the copy
		/// point at the copy. The copy starts at the scene's root, at the given position.
		/// </summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = original is GameObject ? (GameObject)(object)original : ((Component)(object)original).gameObject;
			Dictionary<object, object> map = new Dictionary<object, object>();
			GameObject copy = CloneTree(source, map);
			foreach (KeyValuePair<object, object> pair in map)
			{
				if (pair.Key is Component && !(pair.Key is Transform)) { CopyFields(pair.Key, pair.Value, map); }
			}
			copy.GetRect().anchoredPosition = position;
			EngineHost.AfterCreate(copy);
			return (T)map[original];
		}

		static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject(source.name);
			copy.activeSelfValue = source.activeSelfValue;
			map[source] = copy;
			map[source.transform] = copy.transform;
			RectTransform from = source.GetRect();
			RectTransform to = copy.GetRect();
			to.anchoredPosition = from.anchoredPosition;
			to.sizeDelta = from.sizeDelta;
			to.localScale = from.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform) { continue; }
				Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
				nc.owner = copy;
				copy.components.Add(nc);
				map[c] = nc;
			}
			foreach (Transform child in source.transform.children)
			{
				GameObject childCopy = CloneTree(child.gameObject, map);
				childCopy.transform.parentValue = copy.transform;
				copy.transform.children.Add(childCopy.transform);
			}
			return copy;
		}

		static void CopyFields(object from, object to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<object, object> map)
		{
			object mapped;
			if (value != null && !(value is string) && !value.GetType().IsValueType && map.TryGetValue(value, out mapped)) { return mapped; }
			if (value is Events.UnityEvent)
			{
				Events.UnityEvent copy = (Events.UnityEvent)Activator.CreateInstance(value.GetType());
				copy.listeners.AddRange(((Events.UnityEvent)value).listeners);
				return copy;
			}
			if (value is Object[])
			{
				Array source = (Array)value;
				Array copy = Array.CreateInstance(value.GetType().GetElementType(), source.Length);
				for (int i = 0; i < source.Length; i++) { copy.SetValue(Remap(source.GetValue(i), map), i); }
				return copy;
			}
			return value;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfValue = true;
		internal bool destroyed;
		internal bool isPrefabAsset;
		readonly Transform transformValue;

		public GameObject(string name)
		{
			this.name = name;
			transformValue = new RectTransform();
			transformValue.owner = this;
			components.Add(transformValue);
			EngineHost.Register(this);
		}

		public Transform transform { get { return transformValue; } }

		internal RectTransform GetRect() { return (RectTransform)transformValue; }

		public bool activeSelf { get { return activeSelfValue; } }

		/// <summary>
		/// Active itself and under active parents, in the loaded scene (not a prefab asset).
		/// </summary>
		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !activeSelfValue) { return false; }
				Transform p = transformValue.parentValue;
				return p == null ? !isPrefabAsset : p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (value == activeSelfValue) { return; }
			bool before = activeInHierarchy;
			activeSelfValue = value;
			EngineHost.ActiveChanged(this, before);
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T) { return (T)(object)c; }
			}
			return default(T);
		}

		/// <summary>
		/// Depth first over this object and its active children.
		/// </summary>
		public T GetComponentInChildren<T>()
		{
			T found = GetComponent<T>();
			if (found != null) { return found; }
			foreach (Transform child in transformValue.children)
			{
				if (!child.gameObject.activeSelf) { continue; }
				found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) { return found; }
			}
			return default(T);
		}

		public T AddComponent<T>() where T : Component
		{
			T c = (T)Activator.CreateInstance(typeof(T), true);
			c.owner = this;
			components.Add(c);
			EngineHost.ComponentAdded(c);
			return c;
		}

		/// <summary>
		/// Calls the method of that name on every MonoBehaviour of this object, private ones too.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
			{
				MethodInfo m = EngineHost.FindMethod(c.GetType(), methodName);
				if (c is MonoBehaviour && m != null)
				{
					m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
					received = true;
				}
			}
			if (!received) { Debug.Log("SendMessage " + methodName + " has no receiver!"); }
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }

		/// <summary>
		/// The first active object of the loaded scene with that name.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in EngineHost.objects)
			{
				if (go.name == name && go.activeInHierarchy) { return go; }
			}
			return null;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }

		public override string name { get { return owner.name; } set { owner.name = value; } }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartCoroutine(this, routine, null); }

		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo m = EngineHost.FindMethod(GetType(), methodName);
			IEnumerator routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { value });
			return EngineHost.StartCoroutine(this, routine, methodName);
		}

		/// <summary>
		/// Stops the coroutines of this behaviour that were started by that method name.
		/// </summary>
		public void StopCoroutine(string methodName) { EngineHost.StopCoroutines(this, methodName); }

		/// <summary>
		/// Calls the method of that name, private ones too, after the delay in seconds.
		/// </summary>
		public void Invoke(string methodName, float time) { EngineHost.Invoke(this, methodName, time); }
	}

	public class Transform : Component
	{
		internal Transform parentValue;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent { get { return parentValue; } }

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) { return children[index]; }

		public Vector3 localScale { get; set; } = Vector3.one;

		/// <summary>
		/// Canvas position: the anchored positions of this object and its parents added up.
		/// </summary>
		public Vector3 position
		{
			get
			{
				Vector2 local = ((RectTransform)this).anchoredPosition;
				return parentValue == null ? (Vector3)local : parentValue.position + (Vector3)local;
			}
			set
			{
				Vector3 origin = parentValue == null ? Vector3.zero : parentValue.position;
				((RectTransform)this).anchoredPosition = value - origin;
			}
		}

		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			bool before = gameObject.activeInHierarchy;
			Vector3 world = position;
			if (parentValue != null) { parentValue.children.Remove(this); }
			parentValue = newParent;
			if (newParent != null) { newParent.children.Add(this); }
			if (worldPositionStays) { position = world; }
			EngineHost.ActiveChanged(gameObject, before);
		}

		public void SetAsLastSibling()
		{
			if (parentValue == null) { return; }
			parentValue.children.Remove(this);
			parentValue.children.Add(this);
		}

		/// <summary>
		/// A child by name, or a path of names such as "a/b"; inactive children are found too.
		/// </summary>
		public Transform Find(string path)
		{
			Transform current = this;
			foreach (string part in path.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in current.children)
				{
					if (child.name == part) { next = child; break; }
				}
				if (next == null) { return null; }
				current = next;
			}
			return current;
		}
	}

	/// <summary>
	/// Every object's transform is a RectTransform here; rect is centred and sized by sizeDelta.
	/// </summary>
	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition { get; set; }
		public Vector2 sizeDelta { get; set; }

		public Rect rect { get { return new Rect(-sizeDelta.x / 2f, -sizeDelta.y / 2f, sizeDelta.x, sizeDelta.y); } }
	}
}
