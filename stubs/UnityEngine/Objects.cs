// Stand-in for the Unity engine (UnityEngine.dll): game objects and their components. Components live on a
// GameObject, GetComponent finds the first of a type, SetActive and enabled switch them, and every GameObject made
// while a scene is built belongs to that scene (see Engine).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.Register(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value) { active = value; }

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.owner = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component component in components) if (type.IsInstanceOfType(component)) return component;
			return null;
		}

		public IEnumerable<Component> GetComponents() { return components; }
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
	}

	/// <summary>No parent chain: local and world values are the same.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }
	}

	public class Texture : Object
	{
		public Texture(string name) { this.name = name; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class Material : Object
	{
		public Texture mainTexture;

		public Material(string name) { this.name = name; }
	}

	public class Renderer : Behaviour
	{
		Material own;

		public Material material
		{
			get { return own ?? (own = new Material(name)); }
			set { own = value; }
		}

		/// <summary>No material is shared between renderers here, so this is the renderer's own one, as assigned.</summary>
		public Material sharedMaterial
		{
			get { return own; }
			set { own = value; }
		}
	}

	public class Light : Behaviour
	{
		public Color color = new Color(1, 1, 1);
		public float intensity = 1;
	}

	/// <summary>Plays nothing: each clip started is written down for the host to print.</summary>
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (gameObject.activeSelf && enabled) Engine.Played.Add(clip == null ? "none" : clip.name);
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
		public Vector2 pixelOffset;
		public Color color = new Color(1, 1, 1);
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public GameObject gameObject;

		public Collision(GameObject other) { gameObject = other; }
	}

	/// <summary>
	/// Moves its object by velocity each fixed step, with no gravity and no forces of its own. A contact that the host
	/// sets in blockedDirection takes away any motion into it, until the body moves the other way.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1;
		public Vector3 blockedDirection;

		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }

		internal void Step(float dt)
		{
			float into = Vector3.Dot(velocity, blockedDirection);
			if (into > 0) velocity = velocity - blockedDirection * into;
			else if (into < 0) blockedDirection = Vector3.zero;
			transform.position = transform.position + velocity * dt;
		}
	}
}
