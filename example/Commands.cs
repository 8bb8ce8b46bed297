/*
 * The start's typed commands (see README): each runs frames, delivers touches and collisions,
 * reads and sets the game's state, or prints what the screen shows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Turns each typed line into frames, simulated touches, collision messages, reflection reads and
/// writes, or screen dumps, and writes one result or error line to the output writer.
/// </summary>
public class Commands
{
	/// <summary>
	/// A command's time is counted in frames of this length, so wait 1 runs 60 frames.
	/// </summary>
	public const float Step = 1f / 60f;
	private readonly Listener listener;
	private readonly TextWriter output;

	/// <summary>Takes over the registered scene builder, so that every scene load is announced.</summary>
	public Commands(Listener listener, TextWriter output)
	{
		this.listener = listener;
		this.output = output;
		// Scenes.Start must register its builder before this runs, as Program's argument order
		// does; the old builder is kept, so scenes still build and Announce sees the new objects.
		Action<string> build = EngineHost.sceneLoader;
		EngineHost.sceneLoader = level => { build(level); Announce(level); };
	}

	public void Run(string line)
	{
		// RemoveEmptyEntries collapses runs of spaces, so "tap  10   20" still gives three words.
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		// A name may hold spaces ("Main Camera"): obj takes the rest of the line, place all but its last two words.
		int tail = w[0] == "place" ? 2 : 0;
		// For "place Main Camera 3 4", the middle two words join, giving place, "Main Camera", 3,
		// 4; for "obj Main Camera" the rest joins into one name.
		if ((w[0] == "obj" || w[0] == "place") && w.Length > tail + 2) w = new[] { w[0], string.Join(" ", w, 1, w.Length - 1 - tail) }.Concat(w.Skip(w.Length - tail)).ToArray();
		try
		{
			// Commands match on name and argument count, so "tap 10" falls to default as unknown.
			switch (w[0] + "/" + (w.Length - 1))
			{
				case "scene/1": Application.LoadLevel(w[1]); EngineHost.LoadPending(); Frame(); break;
				// Half a step of slack absorbs float drift: for 1 second, t runs 0 to 59/60, which
				// is 60 frames, and 60/60 stops the loop.
				case "wait/1": for (float t = 0; t < Number(w[1]) - Step / 2; t += Step) Frame(); break;
				// Touch y counts from the screen's bottom, so the typed y is flipped: on a
				// 480-high screen, tap 100 30 lands at (100, 450).
				case "tap/2": Frame(new Touch { position = new Vector2(Number(w[1]), Screen.height - Number(w[2])), phase = TouchPhase.Began }); break;
				// One Moved touch from the centre with only a horizontal delta;
				// GarageScript_New.Update turns that delta into its scroll offset.
				case "drag/1": Frame(new Touch { position = new Vector2(Screen.width / 2, Screen.height / 2), deltaPosition = new Vector2(Number(w[1]), 0), phase = TouchPhase.Moved }); break;
				case "collide/2": Touching(w[1], w[2], "OnCollisionEnter2D"); break;
				case "leave/2": Touching(w[1], w[2], "OnCollisionExit2D"); break;
				case "trigger/2": Touching(w[1], w[2], "OnTriggerEnter2D"); break;
				case "place/3": Find(w[1]).transform.position = new Vector3(Number(w[2]), Number(w[3]), 0); break;
				case "set/2":
				case "get/1":
					FieldInfo field = Static(w[1]);
					// Only set has three words; get and set both print the field as read back
					// after any write.
					if (w.Length == 3) field.SetValue(null, Convert(w[2], field.FieldType));
					output.WriteLine(w[1] + " = " + Describe(field.GetValue(null)));
					break;
				// The value is stored, then control falls into pref/1 to print it back.
				case "pref/2": SetPref(w[1], w[2]); goto case "pref/1";
				case "pref/1": output.WriteLine(w[1] + " = " + Pref(w[1])); break;
				case "show/0": Show(); break;
				case "obj/1": Obj(Find(w[1])); break;
				default:
					// call takes any number of arguments, so it is matched by name here instead of
					// by a fixed count.
					if (w[0] == "call" && w.Length > 1) Call(w[1], w.Skip(2).ToArray());
					else output.WriteLine("unknown command: " + line.Trim());
					break;
			}
		}
		catch (Exception e)
		{
			// Any failure, from a bad number to a missing object, becomes one error line and the
			// next command still runs; exceptions from a called method arrive wrapped by Invoke.
			output.WriteLine("error: " + e.Message);
		}
	}

	private void Frame(params Touch[] touches)
	{
		EngineHost.Frame(Step, touches);
	}

	private void Announce(string scene)
	{
		// All() is true when every object holds one of the two scripts Scenes.Start creates, so
		// names Build does not handle report an empty scene.
		bool empty = EngineHost.Objects().All(go => go.GetComponent<FullAdsController>() != null || go.GetComponent<SMIAPManager>() != null);
		output.WriteLine("scene " + scene + " loaded" + (empty ? " (an empty scene)" : ""));
	}

	private void Touching(string a, string b, string message)
	{
		GameObject first = Find(a), second = Find(b);
		// Only colliders and ignore settings are checked; positions and overlap are not.
		if (first.collider2D == null || second.collider2D == null || Physics2D.GetIgnoreCollision(first.collider2D, second.collider2D))
		{
			output.WriteLine(a + " and " + b + " do not touch");
			return;
		}
		// Triggers pass the other side's collider, collisions a Collision2D naming the other
		// object, so each side hears about the other.
		if (message == "OnTriggerEnter2D")
		{
			first.SendMessage(message, second.collider2D);
			second.SendMessage(message, first.collider2D);
		}
		else
		{
			first.SendMessage(message, new Collision2D { gameObject = second, collider = second.collider2D });
			second.SendMessage(message, new Collision2D { gameObject = first, collider = first.collider2D });
		}
		output.WriteLine(message + " " + a + " " + b);
	}

	/// <summary>Calls a public method on the script's object; an observer parameter gets the listener.</summary>
	private void Call(string target, string[] args)
	{
		// The target is Type.Method; with no dot, parts[1] throws and Run prints the error.
		string[] parts = target.Split('.');
		Type type = GameType(parts[0]);
		// With several instances in the scene, the call goes to whichever FindObjectOfType
		// returns.
		UnityEngine.Object script = UnityEngine.Object.FindObjectOfType(type);
		if (script == null) throw new InvalidOperationException("no " + parts[0] + " in the scene");
		// Overloads without string parameters go first, since any text fits a string: with M(int)
		// and M(string), "call T.M 5" reaches M(int).
		foreach (MethodInfo method in type.GetMethods().Where(m => m.Name == parts[1]).OrderBy(m => m.GetParameters().Any(p => p.ParameterType == typeof(string))))
		{
			List<object> values = new List<object>();
			int next = 0;
			foreach (ParameterInfo p in method.GetParameters())
			{
				// A parameter the listener fits takes the listener and uses up no typed argument.
				if (p.ParameterType.IsInstanceOfType(listener)) values.Add(listener);
				else if (next < args.Length) values.Add(Convert(args[next++], p.ParameterType));
			}
			// An overload is skipped when arguments are left over, any text failed to convert, or
			// arguments ran out before its last parameter.
			if (next != args.Length || values.Contains(null) || values.Count != method.GetParameters().Length) continue;
			object result = method.Invoke(script, values.ToArray());
			output.WriteLine("called " + target + (result != null ? " = " + Describe(result) : ""));
			return;
		}
		throw new InvalidOperationException("no method " + target + " takes " + string.Join(" ", args));
	}

	private void Show()
	{
		foreach (GUIRecord r in EngineHost.screen) output.WriteLine(r);
		foreach (GameObject go in EngineHost.Objects().Where(o => o.activeInHierarchy))
		{
			if (go.guiTexture != null && go.guiTexture.texture != null) output.WriteLine("GUITexture " + go.name + " " + go.guiTexture.pixelInset + " " + Describe(go.guiTexture.texture));
			if (go.renderer != null && go.renderer.enabled) output.WriteLine("Renderer " + go.name + " " + Describe(go.renderer.material.mainTexture));
		}
	}

	private void Obj(GameObject go)
	{
		output.WriteLine(go.name + " active=" + go.activeInHierarchy + " position=" + go.transform.position + " angle=" + Describe(go.transform.localEulerAngles.z));
		foreach (Component c in go.GetComponents<Component>().Where(c => !(c is Transform)))
		{
			// Fields include inherited public ones, but properties only those the component's own
			// class declares; indexers and write-only properties are left out.
			IEnumerable<string> values = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.Name != "name").Select(f => f.Name + "=" + Describe(f.GetValue(c)))
				.Concat(c.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(p => p.GetIndexParameters().Length == 0 && p.CanRead).Select(p => p.Name + "=" + Describe(p.GetValue(c))));
			output.WriteLine("  " + c.GetType().Name + ": " + string.Join(" ", values));
		}
	}

	private static GameObject Find(string name)
	{
		// An active object wins over an inactive one of the same name; ties go to the first in
		// EngineHost.Objects order.
		GameObject go = EngineHost.Objects().FirstOrDefault(o => o.name == name && o.activeInHierarchy) ?? EngineHost.Objects().FirstOrDefault(o => o.name == name);
		if (go == null) throw new InvalidOperationException("no object " + name);
		return go;
	}

	private static Type GameType(string name)
	{
		// Names are full, case-sensitive type names in the game's assembly, which GarageScript_New
		// locates.
		Type type = typeof(GarageScript_New).Assembly.GetType(name);
		if (type == null) throw new InvalidOperationException("no type " + name);
		return type;
	}

	private static FieldInfo Static(string path)
	{
		string[] parts = path.Split('.');
		// Private static fields can be read and set too; instance fields are not found.
		FieldInfo field = GameType(parts[0]).GetField(parts[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
		if (field == null) throw new InvalidOperationException("no field " + path);
		return field;
	}

	private static string Pref(string key)
	{
		if (!PlayerPrefs.HasKey(key)) return "(none)";
		// PlayerPrefs keeps no type, so the string read goes first, then int, then float.
		if (PlayerPrefs.GetString(key) != "") return PlayerPrefs.GetString(key);
		return PlayerPrefs.GetInt(key) != 0 ? PlayerPrefs.GetInt(key).ToString() : Describe(PlayerPrefs.GetFloat(key));
	}

	private static void SetPref(string key, string value)
	{
		int i;
		float f;
		// int.TryParse uses the current culture and the float parse the invariant one: 7 stores an
		// int, 2.5 a float, and anything else text.
		if (int.TryParse(value, out i)) PlayerPrefs.SetInt(key, i);
		else if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) PlayerPrefs.SetFloat(key, f);
		else PlayerPrefs.SetString(key, value);
	}

	private static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	/// <summary>The value in the parameter's type, or null when the text does not fit it.</summary>
	private static object Convert(string text, Type type)
	{
		try
		{
			// ChangeType throws for enums and non-convertible structs, so such parameters always
			// get null and their overloads are skipped.
			return type == typeof(string) ? text : System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}
		catch (Exception)
		{
			return null;
		}
	}

	private static string Describe(object value)
	{
		// The cast makes Unity's overloaded == count destroyed objects as null.
		if (value == null || (value is UnityEngine.Object && (UnityEngine.Object)value == null)) return "null";
		if (value is Texture) return ((Texture)value).name + " " + ((Texture)value).width + "x" + ((Texture)value).height;
		if (value is Component || value is GameObject) return ((UnityEngine.Object)value).name ?? value.GetType().Name;
		Type type = value.GetType();
		if (value is UnityEngine.Object) return ((UnityEngine.Object)value).name + "{" + string.Join(" ", type.GetFields().Where(f => f.Name != "name").Select(f => f.Name + "=" + Describe(f.GetValue(value)))) + "}";
		// At most three decimals: 0.1666667 prints as 0.167.
		if (value is float) return ((float)value).ToString("0.###", CultureInfo.InvariantCulture);
		// Structs that keep ValueType's ToString print their public fields in braces, recursively;
		// structs with their own ToString, such as vectors, use it.
		if (type.IsValueType && !type.IsPrimitive && !type.IsEnum && type.GetMethod("ToString", Type.EmptyTypes).DeclaringType == typeof(ValueType))
		{
			return "{" + string.Join(" ", type.GetFields().Select(f => f.Name + "=" + Describe(f.GetValue(value)))) + "}";
		}
		return System.Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
