// A stand-in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts call, plus the engine's part that they rely on (Start, OnDisable, coroutines, playing
// animations). It draws nothing. The host builds a scene in code and plays it with Engine.Play.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool (Object o)
		{
			return o != null;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public class GameObject : Object
	{
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name = "GameObject")
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>
		/// Deactivating an object that was active in the hierarchy calls OnDisable on its
		/// behaviours and on those of its active children, as the engine does.
		/// </summary>
		public void SetActive (bool value)
		{
			bool wasActive = activeInHierarchy;
			active = value;
			if (wasActive && !value) {
				Engine.Disable (this);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}

		public T GetComponentInParent<T> ()
		{
			for (Transform t = transform; t != null; t = t.parent) {
				T found = t.gameObject.GetComponent<T> ();
				if (found != null) {
					return found;
				}
			}
			return default (T);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (this, routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public class AnimationState
	{
		public float time, length, speed = 1f;
	}

	public class Animation : Component
	{
		public AnimationClip clip;
		AnimationState state;

		public bool isPlaying { get; private set; }

		public AnimationState this [string clipName] {
			get {
				if (clip == null || clip.name != clipName) {
					return null;
				}
				return state ?? (state = new AnimationState { length = clip.length });
			}
		}

		public void Play ()
		{
			isPlaying = clip != null;
		}

		/// <summary>Stopping also rewinds the clip to its start.</summary>
		public void Stop ()
		{
			isPlaying = false;
			if (state != null) {
				state.time = 0f;
			}
		}

		internal void Sample (float deltaTime)
		{
			AnimationState s = this [clip.name];
			s.time += s.speed * deltaTime;
			if (s.time < 0f || s.time > s.length) {
				s.time = s.time < 0f ? 0f : s.length;
				isPlaying = false;
			}
		}
	}

	[System.AttributeUsage (System.AttributeTargets.Field)]
	public class MultilineAttribute : System.Attribute
	{
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			System.Console.WriteLine (message);
		}
	}

	/// <summary>
	/// The host's side of the stand-in: the clock and the frame loop. Each frame starts the
	/// behaviours that are active and not yet started, resumes the coroutines that are due and
	/// moves the playing animations on.
	/// </summary>
	public static class Engine
	{
		const int FrameMilliseconds = 20;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static long clock;

		public static float time { get { return clock / 1000f; } }

		/// <summary>Plays frames over the given span of seconds, at least one frame.</summary>
		public static void Play (float seconds)
		{
			long end = clock + (long)System.Math.Round (seconds * 1000f);
			do {
				Frame ();
			} while (clock < end);
		}

		static void Frame ()
		{
			clock += FrameMilliseconds;
			foreach (GameObject go in objects.ToList ()) {
				foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour> ().ToList ()) {
					if (!behaviour.started && go.activeInHierarchy) {
						behaviour.started = true;
						Call (behaviour, "Start");
					}
				}
			}
			// A coroutine whose object is inactive when it is due is dropped, as the engine stops it.
			foreach (Routine routine in routines.Where (r => r.due <= clock).ToList ()) {
				routines.Remove (routine);
				if (routine.owner.gameObject.activeInHierarchy) {
					Resume (routine.owner, routine.body);
				}
			}
			foreach (GameObject go in objects) {
				foreach (Animation animation in go.components.OfType<Animation> ()) {
					if (animation.isPlaying && go.activeInHierarchy) {
						animation.Sample (FrameMilliseconds / 1000f);
					}
				}
			}
		}

		/// <summary>Runs a coroutine to its next yield and keeps it until that wait is over.</summary>
		internal static void Resume (MonoBehaviour owner, IEnumerator routine)
		{
			if (!routine.MoveNext ()) {
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			long due = wait != null ? clock + (long)System.Math.Round (wait.seconds * 1000f) : clock + 1;
			routines.Add (new Routine { owner = owner, body = routine, due = due });
		}

		internal static void Disable (GameObject go)
		{
			foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour> ().ToList ()) {
				Call (behaviour, "OnDisable");
			}
			foreach (GameObject child in objects.Where (o => o.transform.parent == go.transform && o.activeSelf).ToList ()) {
				Disable (child);
			}
		}

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public long due;
		}

		static void Call (MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method != null) {
				method.Invoke (behaviour, null);
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
