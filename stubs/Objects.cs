// Stand-in for the game engine's objects and components (namespace UnityEngine): only the members
// that the scripts in src/ call, written from their use. Nothing is drawn or heard; each keeps the
// state a host or a test can read.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		public virtual string name { get; set; }

		static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
		public static implicit operator bool(Object o) => !Dead(o);
		public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);

		/// <summary>
		/// Only a GameObject can be copied here; a component passed in fails the cast. Unity
		/// instead copies the component's object and returns the copied component.
		/// </summary>
		public static Object Instantiate(Object original) => Engine.Copy((GameObject)original);
		public static void Destroy(Object obj) { if (obj) Engine.destroys.Add(obj); }
		public static void DontDestroyOnLoad(Object obj) => ((GameObject)obj).kept = true;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool live, kept;
		public string tag = "Untagged";
		public override string name { get; set; }
		public Transform transform => (Transform)components[0];
		public AudioSource audio => GetComponent<AudioSource>();

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool live)
		{
			this.name = name;
			this.live = live;
			AddComponent<Transform>();
			if (live) Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);
		public void SendMessage(string methodName, SendMessageOptions options) => Engine.Send(this, methodName);

		public static GameObject Find(string name) => Engine.objects.Find(o => o.live && !o.destroyed && o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag => gameObject.tag;
		public AudioSource audio => GetComponent<AudioSource>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();
		public Animation animation => GetComponent<Animation>();
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public void SendMessage(string methodName, SendMessageOptions options) => gameObject.SendMessage(methodName, options);
		/// <summary>
		/// Fields are copied as they stand, so a reference to an object in the copied hierarchy
		/// still points at the original. Unity's Instantiate instead redirects such references to
		/// the copies.
		/// </summary>
		internal virtual Component Copy() => (Component)MemberwiseClone();
	}

	public sealed class Transform : Component
	{
		public Vector3 localPosition;
		Quaternion local = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal Transform up;
		internal List<Transform> children = new List<Transform>();
		internal override Component Copy() { var copy = (Transform)base.Copy(); copy.up = null; copy.children = new List<Transform>(); return copy; }

		public Quaternion localRotation { get => local; set => local = value.normalized; }

		public Vector3 position
		{
			// A parent's scale is not applied here. In Unity, a parent's scale stretches the
			// child's local offset.
			get => up == null ? localPosition : up.position + up.rotation * localPosition;
			set => localPosition = up == null ? value : up.rotation.inverse * (value - up.position);
		}

		public Quaternion rotation
		{
			get => up == null ? local : up.rotation * local;
			set => localRotation = up == null ? value : up.rotation.inverse * value.normalized;
		}

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }

		// Setting the parent keeps the world position and rotation.
		public Transform parent
		{
			get => up;
			set
			{
				var p = position;
				var r = rotation;
				up?.children.Remove(this);
				up = value;
				up?.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		public void Rotate(float x, float y, float z, Space relativeTo) => rotation = Quaternion.Euler(x, y, z) * rotation;

		public void Translate(float x, float y, float z) => position = position + rotation * new Vector3(x, y, z);

		public void LookAt(Transform target)
		{
			if (!target) return;
			var d = target.position - position;
			var flat = Math.Sqrt(d.x * d.x + d.z * d.z);
			if (d.magnitude == 0) return;
			rotation = Quaternion.Euler((float)(-Math.Atan2(d.y, flat) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal override Component Copy() { var copy = (MonoBehaviour)base.Copy(); copy.started = false; return copy; }

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
		public static void print(object message) => Console.WriteLine(message);
	}

	public sealed class Coroutine { }

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum SendMessageOptions { DontRequireReceiver }
	public enum Space { World }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	// A box around the transform's position; size is set by the host.
	public class Collider : Component
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect inset => default;

		// The rect is the object's position as a share of the screen plus its pixel inset.
		public bool HitTest(Vector3 screenPosition)
		{
			var p = transform.position;
			var r = inset;
			return new Rect(p.x * Screen.width + r.x, p.y * Screen.height + r.y, r.width, r.height).Contains(screenPosition.x, screenPosition.y);
		}
	}

	public sealed class GUITexture : GUIElement
	{
		public Rect pixelInset;
		internal override Rect inset => pixelInset;
	}

	public sealed class GUIText : GUIElement
	{
		public string text;
		public Vector2 pixelOffset;
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public bool isPlaying { get; private set; }
		// Host-visible: each clip given to PlayOneShot, in order.
		public List<AudioClip> oneShots = new List<AudioClip>();
		internal override Component Copy() { var copy = (AudioSource)base.Copy(); copy.oneShots = new List<AudioClip>(); return copy; }
		/// <summary>
		/// isPlaying stays true until Stop. In Unity, it turns false once a clip that does not loop
		/// ends.
		/// </summary>
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => oneShots.Add(clip);
	}

	public sealed class Animation : Behaviour
	{
		// Host-visible: the clip last played; "" for the default clip.
		public string playing;
		public void Play() => playing = "";
		public void Play(string animation) => playing = animation;
	}

	public sealed class AudioClip : Object { }
	public sealed class AnimationClip : Object { }
	public class Texture : Object { }
	public sealed class GUISkin : Object { }
	public sealed class GUIStyle { }

	public static class AudioListener
	{
		public static float volume = 1;
	}
}
