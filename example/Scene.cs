using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds one scene in code, as the game's scenes are built: one object carrying the named
/// scripts, and an object for each of their public GameObject fields.
/// </summary>
public class Scene {
	public readonly GameObject main;
	public readonly List<GameObject> objects = new List<GameObject>();

	/// <summary>
	/// Words are script names, or FIELD=x,y,z to set a Vector3 field of those scripts as the
	/// Inspector does (for instance rotation=0,0,90 for MC_AutoRotate).
	/// </summary>
	public Scene (params string[] words) {
		Engine.Clear();
		string[] names = words.Where(w => !w.Contains('=')).ToArray();
		if (names.Length == 0)
			throw new ArgumentException("name at least one script");
		main = Add(names[0], "Untagged");
		main.AddComponent<Animator>();
		main.AddComponent<Animation>();
		main.AddComponent<Rigidbody2D>();
		main.AddComponent<Collider2D>();
		foreach (string name in names) {
			// The game's scripts are found by name among the loaded assemblies.
			if (!(typeof(start).Assembly.GetType(name)?.IsSubclassOf(typeof(MonoBehaviour)) ?? false))
				throw new ArgumentException("unknown script " + name);
			MonoBehaviour script = (MonoBehaviour) main.AddComponent(name);
			foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
				field.SetValue(script, objects.FirstOrDefault(o => o.name == field.Name) ?? Add(field.Name, field.Name.ToLowerInvariant()));
		}
		foreach (string setting in words.Where(w => w.Contains('='))) {
			string[] parts = setting.Split('=');
			float[] xyz = parts[1].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
			bool set = false;
			foreach (MonoBehaviour script in main.GetComponents<MonoBehaviour>()) {
				FieldInfo field = script.GetType().GetField(parts[0]);
				if (field != null && field.FieldType == typeof(Vector3) && xyz.Length == 3) {
					field.SetValue(script, new Vector3(xyz[0], xyz[1], xyz[2]));
					set = true;
				}
			}
			if (!set)
				throw new ArgumentException("no Vector3 field for " + setting);
		}
	}

	GameObject Add (string name, string tag) {
		GameObject o = new GameObject(name);
		o.tag = tag;
		o.AddComponent<Collider2D>();
		o.AddComponent<Animation>();
		objects.Add(o);
		return o;
	}

	/// <summary>
	/// The object tagged so, made with a collider when there is none.
	/// </summary>
	public GameObject Tagged (string tag) {
		return objects.FirstOrDefault(o => o.tag == tag) ?? Add(tag, tag);
	}

	public void Touch (string tag) {
		Engine.Touch(main.GetComponent<Collider2D>(), Tagged(tag).GetComponent<Collider2D>());
	}

	public void Leave (string tag) {
		Engine.Part(main.GetComponent<Collider2D>(), Tagged(tag).GetComponent<Collider2D>());
	}
}
