// The typed commands that stand for a player's taps, keys, drags and looks (see README).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Commands
{
	/// <summary>
	/// Lets Print find a field or property of any visibility, static or instance, on the class and
	/// on each value along a dotted path.
	/// </summary>
	const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
	readonly TextWriter output;

	public Commands (TextWriter output) { this.output = output; }

	/// <summary>Runs one command line; false once the host should end.</summary>
	public bool Execute (string line)
	{
		// A null separator array splits on any whitespace, and RemoveEmptyEntries drops the gaps,
		// so "  key   A  0.5" gives key, A and 0.5.
		string[] words = line.Trim ().Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
		// Blank lines and lines starting with # do nothing and keep the host reading.
		if (words.Length == 0 || words [0].StartsWith ("#")) return true;
		// The cases reported below are too few words, a number that won't parse, an unknown class,
		// member or key, and exceptions thrown inside game methods called by reflection. After
		// these the host keeps going; any other exception leaves Execute.
		try {
			switch (words [0]) {
			case "wait": Engine.Run (Number (words [1])); break;
			case "tap": Tap (words [1]); break;
			case "open": Open (words [1]); break;
			case "key": Key (words [1], Number (words [2])); break;
			case "drag": Drag (Number (words [1]), Number (words [2]), Number (words [3])); break;
			case "release": Joystick ().OnUp_ (); Engine.Frame (); break;
			// The label is the rest of the trimmed line after the three letters of gui, so it
			// keeps inner spaces: "gui  Start Game" sets "Start Game". OnGUI can match it once,
			// and Frame clears it afterwards.
			case "gui": Engine.ClickedLabel = line.Trim ().Substring (3).Trim (); Engine.Frame (); break;
			case "pause": Engine.Broadcast ("OnApplicationPause", true); break;
			case "resume": Engine.Broadcast ("OnApplicationPause", false); break;
			case "screen": Screen (); break;
			case "print": Print (words [1]); break;
			case "quit": return false;
			default: output.WriteLine ("unknown command: " + words [0] + " (wait, tap, open, key, drag, release, gui, pause, resume, screen, print, quit)"); break;
			}
		} catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException || e is TargetInvocationException) {
			// A reflection call wraps the game's exception, so its inner message is printed when
			// there is one.
			output.WriteLine ("can't do that: " + line.Trim () + " (" + (e.InnerException ?? e).Message + ")");
		}
		// This is also false when a script called Application.Quit during the command.
		return !Engine.QuitRequested;
	}

	/// <summary>
	/// Uses invariant culture, so "0.5" reads the same on any system locale, while "0,5" throws
	/// FormatException and is reported.
	/// </summary>
	static float Number (string word) { return float.Parse (word, CultureInfo.InvariantCulture); }

	static Type GameType (string name)
	{
		// Looks only in the assembly that holds the game's scripts. The name is case-sensitive and
		// must include any namespace.
		Type type = typeof (GameFirstPage).Assembly.GetType (name);
		if (type == null) throw new ArgumentException ("no class " + name);
		return type;
	}

	/// <summary>The live object of that class, the shown one first.</summary>
	static Component Find (Type type)
	{
		var found = Engine.Components (type).ToArray ();
		// An active object wins; otherwise an inactive one is returned, so a hidden page can still
		// be opened. Gives null when the class has no live object.
		return found.FirstOrDefault (c => c.gameObject.activeInHierarchy) ?? found.FirstOrDefault ();
	}

	/// <summary>A button: calls the method on that class's object.</summary>
	void Tap (string target)
	{
		string[] parts = target.Split ('.');
		Component script = Find (GameType (parts [0]));
		if (script == null) throw new ArgumentException ("no " + parts [0] + " in this scene");
		// Only a public instance method with no parameters counts as a button. A target with no
		// dot throws IndexOutOfRangeException, which is reported.
		MethodInfo method = script.GetType ().GetMethod (parts [1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
		if (method == null) throw new ArgumentException ("no button " + target);
		method.Invoke (script, null);
		Engine.Frame ();
	}

	/// <summary>A start-page button: shows that page, then calls its ShowUI.</summary>
	void Open (string page)
	{
		Component script = Find (GameType (page));
		if (script == null) throw new ArgumentException ("no " + page + " in this scene");
		// Activating first lets SetActive run the object's Awake, if it has not yet run, before
		// ShowUI.
		script.gameObject.SetActive (true);
		script.GetType ().GetMethod ("ShowUI").Invoke (script, null);
		Engine.Frame ();
	}

	static void Key (string name, float seconds)
	{
		// The name is matched ignoring case, so "a" gives KeyCode.A. A name that is not a KeyCode
		// throws ArgumentException.
		KeyCode key = (KeyCode)Enum.Parse (typeof (KeyCode), name, true);
		// The key stays in Keys for the whole hold but in KeysDown only until the first Frame
		// clears it. "key A 0.5" gives 30 frames of GetKey and one of GetKeyDown.
		Engine.Keys.Add (key);
		Engine.KeysDown.Add (key);
		Engine.Run (seconds);
		Engine.Keys.Remove (key);
	}

	static UI_YaoGan Joystick ()
	{
		UI_YaoGan joystick = (UI_YaoGan)Find (typeof (UI_YaoGan));
		if (joystick == null) throw new ArgumentException ("no joystick in this scene");
		return joystick;
	}

	/// <summary>Holds the mouse axes and drags the joystick each frame.</summary>
	static void Drag (float dx, float dy, float seconds)
	{
		UI_YaoGan joystick = Joystick ();
		// The axes hold dx and dy on every frame of the drag and drop back to 0 afterwards.
		Engine.MouseX = dx;
		Engine.MouseY = dy;
		// Uses the same rounding as Engine.Run: 0.25 seconds gives 15 frames, and 0 still gives
		// one.
		int frames = Math.Max (1, (int)Math.Round (seconds / Engine.FrameTime));
		for (int i = 0; i < frames && !Engine.QuitRequested; i++) {
			joystick.OnDrag_ ();
			Engine.Frame ();
		}
		Engine.MouseX = Engine.MouseY = 0;
	}

	/// <summary>Each visible Text as "name: text".</summary>
	void Screen ()
	{
		// Engine.Components also returns inactive objects, so hidden or disabled texts are skipped
		// here.
		foreach (Text text in Engine.Components (typeof (Text)).Cast<Text> ())
			if (text.enabled && text.gameObject.activeInHierarchy) output.WriteLine (text.gameObject.name + ": " + text.text);
	}

	/// <summary>The object's member (a dotted path reads on), else the one of the class's static instance.</summary>
	void Print (string target)
	{
		string[] parts = target.Split ('.');
		Type type = GameType (parts [0]);
		MemberInfo member = type.GetMember (parts [1], All).FirstOrDefault ();
		if (member == null) throw new ArgumentException ("no member " + target);
		bool isStatic = member is FieldInfo ? ((FieldInfo)member).IsStatic : ((PropertyInfo)member).GetGetMethod (true).IsStatic;
		object owner = null;
		if (!isStatic) {
			// An instance member is read from a live scene object first. Without one, it comes
			// from the first public static field typed as the class itself, such as
			// GameFirstPage._intance.
			owner = Find (type);
			if (owner == null) {
				FieldInfo instance = type.GetFields (BindingFlags.Public | BindingFlags.Static).FirstOrDefault (f => f.FieldType == type);
				owner = instance == null ? null : instance.GetValue (null);
			}
			if (owner == null) throw new ArgumentException ("no " + parts [0] + " to read");
		}
		object value = member is FieldInfo ? ((FieldInfo)member).GetValue (owner) : ((PropertyInfo)member).GetValue (owner);
		// Each further part is looked up on the runtime type of the value so far, so "A.b.c" reads
		// b, then c from that value. A null on the way reports no member.
		foreach (string part in parts.Skip (2)) {
			member = value == null ? null : value.GetType ().GetMember (part, All).FirstOrDefault ();
			if (member == null) throw new ArgumentException ("no member " + target);
			value = member is FieldInfo ? ((FieldInfo)member).GetValue (value) : ((PropertyInfo)member).GetValue (value);
		}
		// A null value prints as an empty string.
		output.WriteLine (target + " = " + Convert.ToString (value, CultureInfo.InvariantCulture));
	}
}
