// Stand-in for Unity 4's scene objects and components (UnityEngine.GameObject, Component, MonoBehaviour and
// the built-in components the game's scripts look up). Unity itself is not rebuilt: these keep the state the
// scripts set and read; nothing is drawn, heard or simulated.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }

		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public string tag = "Untagged";

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Player.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value) { active = value; }

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
		public Light light { get { return GetComponent<Light>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type) {
			// a script whose only constructor takes parameters (myThread) is still attachable, as in Unity
			Component c = type.GetConstructor(Type.EmptyTypes) != null
				? (Component)Activator.CreateInstance(type)
				: (Component)RuntimeHelpers.GetUninitializedObject(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : class {
			foreach (Component c in components) {
				T t = c as T;
				if (t != null) return t;
			}
			return null;
		}

		public static GameObject Find(string name) {
			foreach (GameObject g in Player.objects) {
				if (g.name == name && g.active) return g;
			}
			return null;
		}

		// calls the method of that name, public or not, on each component that has one
		public void SendMessage(string methodName) {
			foreach (Component c in components.ToArray()) {
				Player.Call(c, methodName);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider2D collider2D { get { return gameObject.collider2D; } }
		public Light light { get { return gameObject.light; } }
		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public static void print(object message) { Debug.Log(message); }
	}

	public sealed class Transform : Component {
		Vector3 place, euler;
		public Vector3 localScale = Vector3.one;

		// no object here has a parent, so its local and world positions are the same
		public Vector3 position { get { return place; } set { place = value; } }
		public Vector3 localPosition { get { return place; } set { place = value; } }

		public Vector3 localEulerAngles {
			get { return euler; }
			set { euler = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
		}

		static float Wrap(float angle) {
			angle %= 360;
			return angle < 0 ? angle + 360 : angle;
		}

		// moves in the object's own space: Unity turns a vector by z, then x, then y
		public void Translate(float x, float y, float z) {
			double rz = euler.z * Math.PI / 180, rx = euler.x * Math.PI / 180, ry = euler.y * Math.PI / 180;
			double x1 = x * Math.Cos(rz) - y * Math.Sin(rz), y1 = x * Math.Sin(rz) + y * Math.Cos(rz), z1 = z;
			double y2 = y1 * Math.Cos(rx) - z1 * Math.Sin(rx), z2 = y1 * Math.Sin(rx) + z1 * Math.Cos(rx);
			double x3 = x1 * Math.Cos(ry) + z2 * Math.Sin(ry), z3 = -x1 * Math.Sin(ry) + z2 * Math.Cos(ry);
			place += new Vector3((float)x3, (float)y2, (float)z3);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle) {
			localEulerAngles = euler + new Vector3(xAngle, yAngle, zAngle);
		}
	}

	public class Material : Object {
		public Color color = Color.white;
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Sprite : Object {
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Collider2D : Behaviour {
		// the size of what the collider covers, in world units; the scene gives it
		public Bounds bounds = new Bounds(Vector3.zero, Vector3.one);
	}

	public class BoxCollider2D : Collider2D {
	}

	public class Animator : Behaviour {
		internal readonly Dictionary<string, int> integers = new Dictionary<string, int>();

		public void SetInteger(string name, int value) { integers[name] = value; }
	}

	public class Camera : Behaviour {
	}

	public class Light : Behaviour {
		public float intensity = 1;
	}

	public class AudioClip : Object {
	}

	// nothing is heard: a source keeps its clip, volume and whether it was told to play
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	public class Rigidbody2D : Component {
		public float gravityScale = 1;
		public float mass = 1;
	}

	public class WheelJoint2D : Behaviour {
		public Vector2 connectedAnchor;
	}

	public class Tree : Component {
	}
}
