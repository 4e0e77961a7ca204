// Stand-in for the Unity engine's object model: GameObject, Component, Transform, MonoBehaviour
// and the engine-made parts the scripts use. Written from the game's calls; no engine code.
// Parts that come with the engine (not MonoBehaviour scripts) are added to an object the first
// time a script asks for them, so a scene only names its objects, tags and script fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object o) {
			if (o is not null)
				Engine.destroyQueue.Add(o);
		}

		public static void DontDestroyOnLoad(Object o) {
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			go.transform.root.gameObject.kept = true;
		}

		public override string ToString() => name;
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public Light light => GetComponent<Light>();

		public T AddComponent<T>() where T : Component, new() {
			T c = (T)Attach(typeof(T));
			if (c is MonoBehaviour)
				Engine.AwakeTree(this);
			return c;
		}

		/// <summary>Engine parts missing from the object are added on first request.</summary>
		public T GetComponent<T>() where T : Component {
			T found = components.OfType<T>().FirstOrDefault();
			if (found == null && typeof(T).Assembly == typeof(GameObject).Assembly && !typeof(T).IsAbstract)
				found = (T)Attach(typeof(T));
			return found;
		}

		public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

		/// <summary>The object itself, then its active children, depth first.</summary>
		public T GetComponentInChildren<T>() where T : Component {
			return FindInChildren<T>() ?? GetComponent<T>();
		}

		T FindInChildren<T>() where T : Component {
			T found = components.OfType<T>().FirstOrDefault();
			if (found != null)
				return found;
			foreach (Transform child in transform.children)
				if (child.gameObject.activeInHierarchy && (found = child.gameObject.FindInChildren<T>()) != null)
					return found;
			return null;
		}

		Component Attach(Type type) {
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			return c;
		}

		public void SetActive(bool value) {
			if (active == value)
				return;
			active = value;
			if (value)
				Engine.AwakeTree(this);
			else
				Engine.coroutines.RemoveAll(r => !r.owner.gameObject.activeInHierarchy);
		}

		/// <summary>Calls the named method on every script of the object, as the engine sends its messages.</summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
				Engine.Invoke(b, methodName, value);
		}

		public static GameObject Find(string name) =>
			Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		public static GameObject FindWithTag(string tag) =>
			Engine.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public Collider collider => gameObject.collider;
		public Light light => gameObject.light;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);

		public Transform parent {
			get => parentTransform;
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Transform root => parent == null ? this : parent.root;

		public void Rotate(float x, float y, float z) {
			rotation.eulerAngles += new Vector3(x, y, z);
		}
	}

	public class RectTransform : Component {
		public Vector2 anchoredPosition;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		/// <summary>Runs to the first yield now; does not start on an inactive object.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine c = new Coroutine { owner = this, routine = routine };
			if (gameObject.activeInHierarchy && !destroyed) {
				Engine.coroutines.Add(c);
				Engine.Step(c);
			}
			return c;
		}
	}

	public class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double resumeAt;
		internal int resumeFrame;
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Material : Object {
		public Material(string name) { this.name = name; }
	}

	public class Sprite : Object {
		public Sprite(string name) { this.name = name; }
	}

	public class AudioClip : Object {
		public AudioClip(string name) { this.name = name; }
	}

	public class Renderer : Component {
		Material[] shared = new Material[1];

		/// <summary>A copy; assigning sets the object's materials.</summary>
		public Material[] materials {
			get => (Material[])shared.Clone();
			set => shared = (Material[])value.Clone();
		}

		public Material material {
			get => shared[0];
			set => shared[0] = value;
		}
	}

	public class LineRenderer : Renderer {
		/// <summary>Host's part: the colour at the line's start.</summary>
		public Color startColor;

		public void SetColors(Color start, Color end) { startColor = start; }
	}

	public class AudioSource : Behaviour {
		public float volume = 1f;
		public AudioClip clip;
		/// <summary>Host's part: every clip this source has played, in order.</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();
		int playFrame = -1;

		public bool isPlaying => playFrame == Engine.frame;

		public void PlayOneShot(AudioClip clip) { played.Add(clip); }

		public void Play() {
			played.Add(clip);
			playFrame = Engine.frame;
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class Collision {
		public Collision(GameObject other) { gameObject = other; }

		public GameObject gameObject { get; }
	}

	public class Light : Behaviour {
		public float intensity = 1f;
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60f;
		/// <summary>Host's part: the screen's width over its height.</summary>
		public float aspect = 0.5625f;

		public static Camera main {
			get {
				GameObject go = Engine.objects.FirstOrDefault(o => o.tag == "MainCamera" && o.activeInHierarchy);
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		/// <summary>
		/// The stand-in has no renderer: its screen is the table seen from straight above, one
		/// world unit to a screen unit, so (x, y) on screen is (x, z) on the table and the third
		/// value is the distance down from the camera.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3(p.x, transform.position.y - p.z, p.y);
	}
}
