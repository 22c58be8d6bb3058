// A plain stand-in for Unity's engine, not Unity itself: only the members the game's scripts call,
// written from those calls and Unity's documented behaviour, plus what a host needs to set a scene up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Removes a GameObject and its children at once and does nothing for any other object.
		/// Unity delays destruction until the end of the frame, and it also destroys components.
		/// </summary>
		public static void Destroy(Object obj)
		{
			(obj as GameObject)?.Remove();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be cloned here, since a component fails the cast and throws.
			// Unity also accepts a component and clones its whole object.
			var copy = ((GameObject)original).Copy(null);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public AudioSource audio => gameObject.audio;
		public Animation animation => gameObject.animation;
		public Renderer renderer => gameObject.renderer;
		public Rigidbody rigidbody => gameObject.rigidbody;

		internal virtual Component CopyTo(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		/// <summary>
		/// Writes to standard error here, whereas Unity's print logs through Debug.Log.
		/// </summary>
		public static void print(object message) => Console.Error.WriteLine(message);

		internal override Component CopyTo(GameObject owner)
		{
			var copy = (MonoBehaviour)base.CopyTo(owner);
			copy.started = false;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		public string tag = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));
		public GUIText guiText => (GUIText)GetComponent(typeof(GUIText));
		public Animation animation => (Animation)GetComponent(typeof(Animation));
		public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
		public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));
		public Camera camera => (Camera)GetComponent(typeof(Camera));

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SetActive(bool value) => activeSelf = value;

		public void SetActiveRecursively(bool state)
		{
			activeSelf = state;
			foreach (var child in transform.children)
				child.gameObject.SetActiveRecursively(state);
		}

		public void SendMessage(string methodName) => Send(methodName, new object[0]);

		public void SendMessage(string methodName, object value) => Send(methodName, new[] { value });

		void Send(string methodName, object[] args)
		{
			bool received = false;
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				var method = Engine.Method(behaviour, methodName, args.Length);
				if (method == null)
					continue;
				received = true;
				Engine.Invoke(behaviour, method, args);
			}
			// With no receiver this stub throws, whereas Unity by default logs an error.
			if (!received)
				throw new MissingMethodException("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		/// <summary>
		/// A tag that is not defined gives an empty array here, whereas Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();

		public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();

		internal void Remove()
		{
			transform.parent = null;
			foreach (var child in transform.children.ToList())
				child.gameObject.Remove();
			Engine.objects.Remove(this);
			destroyed = true;
		}

		internal GameObject Copy(Transform parent)
		{
			var copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
			foreach (var component in components.Where(c => !(c is Transform)))
				copy.components.Add(component.CopyTo(copy));
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localEulerAngles = transform.localEulerAngles;
			foreach (var child in transform.children)
				child.gameObject.Copy(copy.transform);
			return copy;
		}
	}

	/// <summary>
	/// Local position and angles under the parent. Angles are kept as set, read back in [0, 360).
	/// </summary>
	public class Transform : Component
	{
		Transform parentTransform;
		Vector3 localAngles;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 localEulerAngles
		{
			get => localAngles;
			set => localAngles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
		}

		public Quaternion rotation
		{
			get => parent == null ? Quaternion.Euler(localAngles) : parent.rotation * Quaternion.Euler(localAngles);
			set => localEulerAngles = (parent == null ? value : Quaternion.Inverse(parent.rotation) * value).eulerAngles;
		}

		public Vector3 eulerAngles
		{
			get => parent == null ? localAngles : rotation.eulerAngles;
			set
			{
				if (parent == null)
					localEulerAngles = value;
				else
					rotation = Quaternion.Euler(value);
			}
		}

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}

		public Vector3 forward => rotation * new Vector3(0, 0, 1);

		public void Translate(Vector3 translation) => position = position + rotation * translation;

		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

		/// <summary>
		/// Matches direct children by exact name only, whereas Unity also follows '/' paths.
		/// </summary>
		public Transform FindChild(string name) => children.FirstOrDefault(child => child.name == name);

		internal static float Wrap(double degrees)
		{
			float wrapped = (float)((degrees % 360 + 360) % 360);
			return wrapped >= 360 || wrapped == 0 ? 0 : wrapped;
		}
	}
}
