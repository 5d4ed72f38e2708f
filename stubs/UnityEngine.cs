// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement).
// Unity can't run here: this is a plain engine with only the members that the game's scripts
// call, and the frame loop (Engine) that the host program in play/ drives. It behaves as
// shared/HOST.md lays out; it is not Unity's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2 (a.x / d, a.y / d); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 left { get { return new Vector3 (-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3 (1, 0, 0); } }
		public static Vector3 up { get { return new Vector3 (0, 1, 0); } }
		public static Vector3 down { get { return new Vector3 (0, -1, 0); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public static Vector3 back { get { return new Vector3 (0, 0, -1); } }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion (); } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b) : this (r, g, b, 1) { }
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	/// <summary>
	/// Only five keys exist in this stub, unlike Unity's KeyCode with its full keyboard, mouse and
	/// joystick set.
	/// </summary>
	public enum KeyCode { A, D, S, W, Escape }
	public enum Space { World, Self }
	public enum SystemLanguage { Chinese, English }

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public static class Mathf
	{
		public static int Max (int a, int b) { return Math.Max (a, b); }
		public static float Max (float a, float b) { return Math.Max (a, b); }
		public static int Min (int a, int b) { return Math.Min (a, b); }
		public static float Min (float a, float b) { return Math.Min (a, b); }
		public static float Clamp (float value, float min, float max) { return value < min ? min : value > max ? max : value; }
	}

	public static class Random
	{
		internal static System.Random rng = new System.Random ();
		public static void InitState (int seed) { rng = new System.Random (seed); }
		/// <summary>Integer form: max excluded (min when max <= min).</summary>
		public static int Range (int min, int max) { return max <= min ? min : rng.Next (min, max); }
		/// <summary>Float form: max included.</summary>
		public static float Range (float min, float max) { return min + (float)rng.NextDouble () * (max - min); }
	}

	public static class Time
	{
		public static float timeScale = 1f;
		/// <summary>
		/// A fixed 1/60 second times timeScale in this stub, unlike Unity, where it is the measured
		/// length of the last frame.
		/// </summary>
		public static float deltaTime { get { return Engine.FrameTime * timeScale; } }
	}

	public static class Input
	{
		public static bool GetKey (KeyCode key) { return Engine.Keys.Contains (key); }
		/// <summary>True on the first frame of a key command's hold only.</summary>
		public static bool GetKeyDown (KeyCode key) { return Engine.KeysDown.Contains (key); }
		/// <summary>
		/// Only Mouse X and Mouse Y give values in this stub, and any other axis, Horizontal
		/// included, gives 0. Unity reads the axes set up in its Input Manager.
		/// </summary>
		public static float GetAxis (string axisName) { return axisName == "Mouse X" ? Engine.MouseX : axisName == "Mouse Y" ? Engine.MouseY : 0f; }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1080 in this stub, unlike Unity, where it is the current screen's height in
		/// pixels.
		/// </summary>
		public static int height { get { return 1080; } }
	}

	public static class Application
	{
		public static void Quit () { Engine.QuitRequested = true; Engine.Log ("[app] quit"); }
		public static SystemLanguage systemLanguage {
			// Read from the LANG environment variable in this stub, where any value starting with
			// zh counts as Chinese; Unity asks the operating system.
			get { return (Environment.GetEnvironmentVariable ("LANG") ?? "").StartsWith ("zh") ? SystemLanguage.Chinese : SystemLanguage.English; }
		}
	}

	/// <summary>Keeps its values in a text file, one "key=value" a line.</summary>
	public static class PlayerPrefs
	{
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, string> values;
		static string loadedFrom;

		static Dictionary<string, string> Values {
			get {
				if (values == null || loadedFrom != path) {
					values = new Dictionary<string, string> ();
					loadedFrom = path;
					if (File.Exists (path)) {
						foreach (string line in File.ReadAllLines (path)) {
							int i = line.IndexOf ('=');
							if (i > 0) values [line.Substring (0, i)] = line.Substring (i + 1);
						}
					}
				}
				return values;
			}
		}

		/// <summary>
		/// Rewrites the whole file on every set in this stub, unlike Unity, which keeps changes in
		/// memory until PlayerPrefs.Save or quit.
		/// </summary>
		static void Set (string key, string value)
		{
			Values [key] = value;
			string dir = Path.GetDirectoryName (Path.GetFullPath (path));
			Directory.CreateDirectory (dir);
			File.WriteAllLines (path, values.Select (kv => kv.Key + "=" + kv.Value));
		}

		public static int GetInt (string key, int defaultValue = 0)
		{
			string s; int v;
			return Values.TryGetValue (key, out s) && int.TryParse (s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
		}
		public static void SetInt (string key, int value) { Set (key, value.ToString (CultureInfo.InvariantCulture)); }
		public static float GetFloat (string key, float defaultValue = 0f)
		{
			string s; float v;
			return Values.TryGetValue (key, out s) && float.TryParse (s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : defaultValue;
		}
		public static void SetFloat (string key, float value) { Set (key, value.ToString ("R", CultureInfo.InvariantCulture)); }
	}

	public static class GUI
	{
		/// <summary>True once for the label that the host clicked.</summary>
		public static bool Button (Rect position, string text)
		{
			// Draws nothing and ignores position in this stub, unlike Unity, which draws the
			// button and reports a real click.
			if (Engine.ClickedLabel != text) return false;
			Engine.ClickedLabel = null;
			return true;
		}
	}

	public static class Social
	{
		public static readonly Dictionary<string, long> Best = new Dictionary<string, long> ();
		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			long best;
			if (!Best.TryGetValue (board, out best) || score > best) Best [board] = score;
			Engine.Log ("[leaderboard] " + board + " score " + score);
			if (callback != null) callback (true);
		}
	}

	public class Object
	{
		public string name;
		public override string ToString () { return name; }

		public static T Instantiate<T> (T original) where T : Object { return (T)Engine.Clone (original, null); }
		/// <summary>
		/// The rotation is ignored in this stub, unlike Unity, which gives the clone that rotation.
		/// </summary>
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Engine.Clone (original, position); }

		/// <summary>Removes the object (and its children) at the end of the frame, or after t seconds.</summary>
		public static void Destroy (Object obj, float t = 0f)
		{
			GameObject go = obj as GameObject ?? (obj is Component ? ((Component)obj).gameObject : null);
			if (go == null) return;
			if (t > 0) Engine.timers.Add (new Engine.Timer { time = t, target = go, destroy = true });
			else if (!Engine.pendingDestroy.Contains (go)) Engine.pendingDestroy.Add (go);
		}

		public static void DontDestroyOnLoad (Object obj)
		{
			GameObject go = obj as GameObject ?? (obj is Component ? ((Component)obj).gameObject : null);
			if (go != null) go.persistent = true;
		}
	}

	public class Sprite : Object { }
	public class AudioClip : Object { }

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool active = true, awoken, destroyed, inWorld, persistent;
		internal readonly List<Component> components = new List<Component> ();
		readonly RectTransform rect;

		public GameObject (string name)
		{
			this.name = name;
			rect = new RectTransform ();
			Attach (rect);
			inWorld = true;
			awoken = !Engine.loading;
			Engine.objects.Add (this);
		}

		public Transform transform { get { return rect; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (rect.parentT == null || rect.parentT.gameObject.activeInHierarchy); } }
		public bool isDestroyed { get { return destroyed; } }

		internal void Attach (Component c) { c.go = this; components.Add (c); }

		public void SetActive (bool value)
		{
			active = value;
			if (value && inWorld && !Engine.loading && activeInHierarchy) Engine.AwakeTree (this);
		}

		/// <summary>An engine type the object lacks is added first; a missing project script is null.</summary>
		public T GetComponent<T> () where T : class
		{
			foreach (Component c in components) if (c is T) return c as T;
			// In this stub, a missing UnityEngine component is added and returned, while Unity's
			// GetComponent returns null.
			if (typeof (Component).IsAssignableFrom (typeof (T)) && !typeof (T).IsAbstract
				&& (typeof (T).Namespace ?? "").StartsWith ("UnityEngine"))
				return AddComponent (typeof (T)) as T;
			return null;
		}

		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			Attach (c);
			if (inWorld && !Engine.loading && awoken && activeInHierarchy) Engine.CallAwake (c);
			return c;
		}

		/// <summary>Calls the method on the object's scripts, with or without the argument.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			// A method no script has is silently skipped here. Unity's SendMessage logs an error
			// by default when nothing receives it.
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour) Engine.Call (c, methodName, value);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return Engine.objects.FirstOrDefault (o => o.tag == tag && !o.destroyed && o.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool started;
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public T GetComponent<T> () where T : class { return go.GetComponent<T> (); }
		internal Component CloneRaw () { Component c = (Component)MemberwiseClone (); c.started = false; return c; }
	}

	public class Transform : Component
	{
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform> ();
		internal Vector3 local;
		internal float angle;
		public Vector3 localScale = new Vector3 (1, 1, 1);

		public Vector3 localPosition { get { return local; } set { local = value; } }
		public Vector3 position {
			// Sums the parents' positions only, ignoring their rotation and scale, unlike Unity's
			// Transform.
			get { return parentT == null ? local : parentT.position + local; }
			set { local = parentT == null ? value : value - parentT.position; }
		}
		public Transform parent {
			get { return parentT; }
			set {
				Vector3 world = position;
				if (parentT != null) parentT.children.Remove (this);
				parentT = value;
				if (value != null) value.children.Add (this);
				position = world;
			}
		}

		public void Translate (Vector3 translation, Space relativeTo = Space.Self)
		{
			if (relativeTo == Space.Self) {
				double a = WorldAngle () * Math.PI / 180;
				translation = new Vector3 ((float)(translation.x * Math.Cos (a) - translation.y * Math.Sin (a)),
					(float)(translation.x * Math.Sin (a) + translation.y * Math.Cos (a)), translation.z);
			}
			position = position + translation;
		}
		public void Translate (float x, float y, float z) { Translate (new Vector3 (x, y, z)); }
		/// <summary>
		/// Only the z angle changes in this stub, and the space argument is ignored. Unity rotates
		/// about all three axes.
		/// </summary>
		public void Rotate (Vector3 eulers, Space relativeTo = Space.Self) { angle = (angle + eulers.z) % 360f; }
		public void Rotate (float x, float y, float z) { Rotate (new Vector3 (x, y, z)); }
		float WorldAngle () { return parentT == null ? angle : angle + parentT.WorldAngle (); }

		public Transform FindChild (string childName) { return children.FirstOrDefault (c => c.gameObject.name == childName); }
		public Transform GetChild (int index) { return children [index]; }
		public void DetachChildren () { foreach (Transform c in children.ToArray ()) c.parent = null; }
	}

	/// <summary>Every transform is one; anchoredPosition is its local x,y.</summary>
	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
		public Vector2 anchoredPosition {
			get { return new Vector2 (local.x, local.y); }
			set { local = new Vector3 (value.x, value.y, local.z); }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string methodName, float time)
		{
			Engine.timers.Add (new Engine.Timer { time = time, target = gameObject, script = this, method = methodName });
		}
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale;
	}

	public class Collider2D : Behaviour { }
	public class BoxCollider2D : Collider2D { }

	public class SpriteRenderer : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Animator : Component
	{
		public readonly Dictionary<string, float> parameters = new Dictionary<string, float> ();
		public void SetInteger (string name, int value) { parameters [name] = value; }
		public void SetFloat (string name, float value) { parameters [name] = value; }
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Only sets isPlaying in this stub, while Unity plays the clip; PlayOneShot below does
		/// nothing here.
		/// </summary>
		public void Play () { isPlaying = true; }
		public void Pause () { isPlaying = false; }
		public void PlayOneShot (AudioClip clip) { }
	}

	/// <summary>
	/// The frame loop that the host drives: scene loads, Awake/Start/Update/OnGUI, Invoke and
	/// delayed Destroy timers, 2D trigger physics, end-of-frame destroys and scene loads.
	/// </summary>
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;
		public static readonly List<Action> Scenes = new List<Action> ();
		public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode> ();
		public static readonly HashSet<KeyCode> KeysDown = new HashSet<KeyCode> ();
		public static float MouseX, MouseY;
		public static string ClickedLabel;
		public static bool QuitRequested;
		public static int ActiveScene = -1;
		public static TextWriter Output = Console.Out;
		public static readonly List<string> Lines = new List<string> ();
		public static readonly List<string> Errors = new List<string> ();

		internal class Timer { public float time; public GameObject target; public MonoBehaviour script; public string method; public bool destroy; }
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<GameObject> pendingDestroy = new List<GameObject> ();
		internal static readonly List<Timer> timers = new List<Timer> ();
		internal static bool loading;
		static int pendingScene = -1;
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();

		public static IEnumerable<GameObject> Objects { get { return objects.Where (o => !o.destroyed); } }

		/// <summary>The live components of a type, active or not, in creation order (adds none).</summary>
		public static IEnumerable<Component> Components (Type type)
		{
			return Objects.SelectMany (o => o.components).Where (c => type.IsInstanceOfType (c));
		}

		public static void Log (string line) { Lines.Add (line); Output.WriteLine (line); }

		/// <summary>Clears the world and the engine's state (a fresh start, as for each test).</summary>
		public static void Reset ()
		{
			foreach (GameObject o in objects) o.destroyed = true;
			objects.Clear (); pendingDestroy.Clear (); timers.Clear (); touching.Clear ();
			Keys.Clear (); KeysDown.Clear (); MouseX = MouseY = 0; ClickedLabel = null; QuitRequested = false;
			Lines.Clear (); Errors.Clear (); Time.timeScale = 1f; pendingScene = -1; ActiveScene = -1;
		}

		/// <summary>Takes an object (and its children) out of the world, as a prefab for Instantiate.</summary>
		public static void MakePrefab (GameObject go)
		{
			go.inWorld = false;
			objects.Remove (go);
			foreach (Transform c in go.transform.children) MakePrefab (c.gameObject);
		}

		internal static void RequestScene (int index) { pendingScene = index; }

		/// <summary>Builds the scene whole, keeping DontDestroyOnLoad objects, then runs Awake in creation order.</summary>
		public static void LoadScene (int index)
		{
			foreach (GameObject o in objects.ToArray ()) {
				if (!o.destroyed && !RootOf (o).persistent) { o.destroyed = true; objects.Remove (o); }
			}
			timers.RemoveAll (t => t.target.destroyed);
			touching.Clear ();
			int first = objects.Count;
			loading = true;
			try { Scenes [index] (); } finally { loading = false; }
			ActiveScene = index;
			Log ("[scene] loaded " + index);
			foreach (GameObject o in objects.Skip (first).ToArray ())
				if (o.activeInHierarchy && !o.destroyed) AwakeObject (o);
		}

		static GameObject RootOf (GameObject o) { return o.transform.parentT == null ? o : RootOf (o.transform.parentT.gameObject); }

		internal static void AwakeObject (GameObject o)
		{
			if (o.awoken) return;
			o.awoken = true;
			foreach (Component c in o.components.ToArray ()) CallAwake (c);
		}

		internal static void AwakeTree (GameObject o)
		{
			AwakeObject (o);
			foreach (Transform c in o.transform.children.ToArray ())
				if (c.gameObject.activeSelf) AwakeTree (c.gameObject);
		}

		internal static void CallAwake (Component c) { if (c is MonoBehaviour) Call (c, "Awake", null); }

		/// <summary>Runs one frame: Start, physics, Update, timers, OnGUI, then destroys and scene loads.</summary>
		public static void Frame ()
		{
			foreach (MonoBehaviour m in Scripts ().ToArray ()) {
				if (!m.started && m.enabled && m.gameObject.activeInHierarchy && !m.gameObject.destroyed) {
					m.started = true;
					Call (m, "Start", null);
				}
			}
			float dt = Time.deltaTime;
			if (dt > 0) Physics (dt);
			CallRunning ("Update");
			foreach (Timer t in timers.ToArray ()) {
				t.time -= dt;
				if (t.time > 0 || !timers.Contains (t)) continue;
				timers.Remove (t);
				if (t.target.destroyed) continue;
				if (t.destroy) { if (!pendingDestroy.Contains (t.target)) pendingDestroy.Add (t.target); }
				else Call (t.script, t.method, null);
			}
			CallRunning ("OnGUI");
			ClickedLabel = null;
			KeysDown.Clear ();
			foreach (GameObject o in pendingDestroy.ToArray ()) DestroyNow (o);
			pendingDestroy.Clear ();
			if (pendingScene >= 0) {
				int index = pendingScene;
				pendingScene = -1;
				LoadScene (index);
			}
		}

		/// <summary>Runs frames for the given seconds of game time (real frames, 60 a second).</summary>
		public static void Run (float seconds)
		{
			int frames = Math.Max (1, (int)Math.Round (seconds / FrameTime));
			for (int i = 0; i < frames && !QuitRequested; i++) Frame ();
		}

		/// <summary>Sends a message to every script in the world (OnApplicationPause and the like).</summary>
		public static void Broadcast (string methodName, object value)
		{
			foreach (MonoBehaviour m in Scripts ().ToArray ()) Call (m, methodName, value);
		}

		/// <summary>Calls the method on every started, enabled script of an active object.</summary>
		static void CallRunning (string methodName)
		{
			foreach (MonoBehaviour m in Scripts ().ToArray ())
				if (m.started && m.enabled && m.gameObject.activeInHierarchy && !m.gameObject.destroyed) Call (m, methodName, null);
		}

		static IEnumerable<MonoBehaviour> Scripts ()
		{
			return objects.Where (o => !o.destroyed).SelectMany (o => o.components.OfType<MonoBehaviour> ());
		}

		static void DestroyNow (GameObject o)
		{
			if (o.destroyed) return;
			foreach (Transform c in o.transform.children.ToArray ()) DestroyNow (c.gameObject);
			o.destroyed = true;
			objects.Remove (o);
		}

		static void Physics (float dt)
		{
			var bodies = objects.Where (o => !o.destroyed && o.activeInHierarchy).ToArray ();
			foreach (GameObject o in bodies) {
				Rigidbody2D rb = o.components.OfType<Rigidbody2D> ().FirstOrDefault ();
				if (rb == null) continue;
				rb.velocity = new Vector2 (rb.velocity.x, rb.velocity.y - 9.81f * rb.gravityScale * dt);
				o.transform.position = o.transform.position + new Vector3 (rb.velocity.x * dt, rb.velocity.y * dt, 0);
			}
			var colliders = bodies.Select (o => new { o, c = o.components.OfType<Collider2D> ().FirstOrDefault (c => c.enabled) })
				.Where (x => x.c != null).ToArray ();
			var now = new HashSet<(GameObject, GameObject)> ();
			var entered = new List<(Collider2D, Collider2D)> ();
			for (int i = 0; i < colliders.Length; i++) {
				for (int j = i + 1; j < colliders.Length; j++) {
					if (!Overlap (colliders [i].o.transform, colliders [j].o.transform)) continue;
					var key = (colliders [i].o, colliders [j].o);
					now.Add (key);
					if (!touching.Contains (key)) entered.Add ((colliders [i].c, colliders [j].c));
				}
			}
			touching = now;
			foreach (var (a, b) in entered) {
				// A collider disabled by an earlier contact of this step takes part in no more.
				if (!a.enabled || !b.enabled) continue;
				// Any two overlapping colliders get OnTriggerEnter2D in this stub, with no
				// isTrigger check and no stay or exit calls, unlike Unity.
				a.gameObject.SendMessage ("OnTriggerEnter2D", b);
				b.gameObject.SendMessage ("OnTriggerEnter2D", a);
			}
		}

		static bool Overlap (Transform a, Transform b)
		{
			Vector3 pa = a.position, pb = b.position;
			// Boxes come from each object's position and localScale here, not from the collider's
			// own size as in Unity.
			return Math.Abs (pa.x - pb.x) * 2 < Math.Abs (a.localScale.x) + Math.Abs (b.localScale.x)
				&& Math.Abs (pa.y - pb.y) * 2 < Math.Abs (a.localScale.y) + Math.Abs (b.localScale.y);
		}

		/// <summary>Calls a script's method by name, with or without the argument; none is no error.</summary>
		internal static void Call (Component c, string methodName, object value)
		{
			MethodInfo m;
			var key = (c.GetType (), methodName);
			if (!methods.TryGetValue (key, out m)) {
				m = null;
				for (Type t = c.GetType (); t != null && m == null; t = t.BaseType)
					m = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where (x => x.Name == methodName && x.GetParameters ().Length <= 1)
						.OrderByDescending (x => x.GetParameters ().Length).FirstOrDefault ();
				methods [key] = m;
			}
			if (m == null) return;
			try {
				var ps = m.GetParameters ();
				if (ps.Length == 0) m.Invoke (c, null);
				else if (value == null || ps [0].ParameterType.IsInstanceOfType (value)) m.Invoke (c, new [] { value });
				else m.Invoke (c, new [] { Convert.ChangeType (value, ps [0].ParameterType, CultureInfo.InvariantCulture) });
			} catch (TargetInvocationException e) {
				string error = "[error] " + c.GetType ().Name + "." + methodName + ": " + e.InnerException;
				Errors.Add (error);
				Console.Error.WriteLine (error);
			}
		}

		/// <summary>Instantiate: clones the object with its children and components, then runs Awake.</summary>
		internal static Object Clone (Object original, Vector3? position)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<object, object> ();
			GameObject copy = CloneTree (source, map);
			if (position.HasValue) copy.transform.position = position.Value;
			else copy.transform.position = source.transform.position;
			foreach (var pair in map.ToArray ()) {
				if (!(pair.Value is MonoBehaviour)) continue;
				for (Type t = pair.Value.GetType (); t != typeof (MonoBehaviour); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						object v = f.GetValue (pair.Value), to;
						if (v != null && !f.FieldType.IsValueType && map.TryGetValue (v, out to)) f.SetValue (pair.Value, to);
					}
			}
			if (copy.activeInHierarchy) AwakeTree (copy);
			return original is GameObject ? (Object)copy : (Object)map [original];
		}

		static GameObject CloneTree (GameObject source, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject (source.name + "(Clone)") { tag = source.tag, active = source.active, awoken = false };
			map [source] = copy;
			map [source.transform] = copy.transform;
			RectTransform from = (RectTransform)source.transform, to = (RectTransform)copy.transform;
			to.local = from.local; to.angle = from.angle; to.localScale = from.localScale; to.sizeDelta = from.sizeDelta;
			foreach (Component c in source.components) {
				if (c is Transform) continue;
				Component cc = c.CloneRaw ();
				copy.Attach (cc);
				map [c] = cc;
			}
			foreach (Transform child in source.transform.children) {
				GameObject cc = CloneTree (child.gameObject, map);
				cc.transform.parentT = copy.transform;
				copy.transform.children.Add (cc.transform);
			}
			return copy;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color (1, 1, 1, 1);
		public float fillAmount = 1f;
	}

	public class Button : Behaviour { }

	public class Scrollbar : Behaviour
	{
		public float size;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Builds the host's scene of that index at the end of the frame.</summary>
		public static void LoadScene (int sceneBuildIndex) { Engine.RequestScene (sceneBuildIndex); }
	}
}
