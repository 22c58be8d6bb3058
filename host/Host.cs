// The start: a short host that plays the engine's part for the game's scripts. It builds the scenes
// the scripts load in code, as a stand-in for the engine's scene files, with only the objects they look
// up and blank placeholders for art and sound; it runs frames and turns typed commands into touches,
// tilt, button messages and trigger contacts.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Set by Run before any scene is built, because every scene builder and Show write to it.
	/// </summary>
	static TextWriter output;

	public static void Main() => Run(Console.In, Console.Out);

	public static void Run(TextReader input, TextWriter writer)
	{
		output = writer;
		// Parsing and printing then use '.' for decimals whatever the machine's culture, so tilt
		// values and printed positions read the same everywhere.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// Reset also empties the scene table, so the scenes must be registered after it.
		Engine.Reset();
		Screen.width = 800;
		Screen.height = 480;
		// At 1/60 s per Step, a WaitForSeconds(1) resumes about 60 Steps after it was yielded.
		Time.deltaTime = 1 / 60f;
		Scene("MenuScene", MenuScene);
		Scene("MenuSelectScene", MenuSelectScene);
		Scene("finalsettings", FinalSettings);
		for (int level = 1; level <= 3; level++)
		{
			// All lambdas made in a for loop share its variable, so the tag is copied into a fresh
			// local on each pass; using level in the lambda would give every scene biker4.
			string tag = "biker" + level;
			Scene("myscene" + level, () => Ride(tag));
		}
		// The menu objects exist after Load, but their Start runs only in the Step that follows.
		Engine.Load("MenuScene");
		Engine.Step();
		string line;
		while (!Application.quitRequested && (line = input.ReadLine()) != null)
		{
			line = line.Trim();
			if (line == "" || line.StartsWith("#"))
				continue;
			// A failing command prints its message and the loop goes on; URLs opened before the
			// failure are still printed below.
			try
			{
				Command(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			}
			catch (Exception e)
			{
				output.WriteLine(e.Message);
			}
			// Printed and cleared after each command, so each opened URL appears once.
			foreach (string url in Application.openedURLs)
				output.WriteLine("open " + url);
			Application.openedURLs.Clear();
			if (Application.quitRequested)
				output.WriteLine("quit");
		}
	}

	static void Command(string[] words)
	{
		switch (words[0])
		{
			case "load":
				// Checked here because Engine.Load, given an unknown name, only writes to standard
				// error and keeps the old scene.
				if (!Engine.scenes.ContainsKey(words[1]))
					throw new ArgumentException("unknown scene " + words[1]);
				// LoadLevel only queues the name; the Step below swaps the scene at its end, so
				// the new scene's Start waits for a later Step.
				Application.LoadLevel(words[1]);
				Engine.Step();
				break;
			case "frames":
				// A count of 0 or less runs nothing; a count that isn't a number throws and Run
				// prints the message.
				for (int i = int.Parse(words[1]); i > 0; i--)
					Engine.Step();
				break;
			case "tilt":
				// Only x is set; every tilt resets y and z to 0.
				Input.acceleration = new Vector3(float.Parse(words[1]), 0, 0);
				break;
			case "click":
				// Pixels from the top-left, as the scripts' rects use; the click lasts one Step.
				// For example, click 400 240 on the select screen lands in the middle button, x
				// 300 to 500 and y 140 to 340.
				GUI.click = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
				Engine.Step();
				break;
			case "send":
				Find(words[1]).SendMessage(words[2]);
				break;
			case "enter":
			case "exit":
				// The named object must carry a Collider, which is what the bike receives; the
				// message always goes to finalbiker, which only Ride builds.
				var contact = Find(words[1]).GetComponent(typeof(Collider)) ?? throw new ArgumentException("no collider on " + words[1]);
				Find("finalbiker").SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", contact);
				break;
			case "pref":
				// The stored kind matters: GetInt reads a float-valued key as 0, so 5 and 5.0 are
				// not the same setting.
				if (words[2].Contains('.'))
					PlayerPrefs.SetFloat(words[1], float.Parse(words[2]));
				else
					PlayerPrefs.SetInt(words[1], int.Parse(words[2]));
				break;
			case "show":
				// The words are joined again so names with spaces, such as Main Camera, can be
				// shown.
				if (words.Length > 1)
					Show(string.Join(" ", words.Skip(1)));
				else
					Show();
				break;
			default:
				throw new ArgumentException("unknown command " + words[0]);
		}
	}

	static GameObject Find(string name) => GameObject.Find(name) ?? throw new ArgumentException("unknown object " + name);

	static string YesNo(bool value) => value ? "yes" : "no";

	static void Show()
	{
		output.WriteLine("scene " + Application.loadedLevelName);
		foreach (var o in Engine.sceneObjects.Where(o => o.activeInHierarchy && o.guiText != null))
			output.WriteLine("label " + o.name + ": " + o.guiText.text);
		// What the last Step's OnGUI drew, since each Step clears the list before OnGUI.
		foreach (string drawn in GUI.drawn)
			output.WriteLine(drawn);
		// Ordinal key order gives the same listing on every run and culture.
		foreach (var pref in PlayerPrefs.values.OrderBy(p => p.Key, StringComparer.Ordinal))
			output.WriteLine("pref " + pref.Key + "=" + pref.Value);
		output.WriteLine("paused " + YesNo(AudioListener.pause));
		output.WriteLine("indicator " + YesNo(Handheld.indicatorShown));
		output.WriteLine("playing" + string.Concat(Engine.sceneObjects.Where(o => o.audio != null && o.audio.isPlaying).Select(o => " " + o.name)));
	}

	/// <summary>An active object of that name first, else an inactive one; NAME/CHILD for a child.</summary>
	static void Show(string name)
	{
		var path = name.Split('/');
		var o = GameObject.Find(path[0]) ?? Engine.sceneObjects.FirstOrDefault(x => x.name == path[0]);
		foreach (string child in path.Skip(1))
			o = o?.transform.FindChild(child)?.gameObject;
		if (o == null)
			throw new ArgumentException("unknown object " + name);
		var p = o.transform.position;
		var e = o.transform.eulerAngles;
		output.WriteLine($"{name} position {p.x} {p.y} {p.z} euler {e.x} {e.y} {e.z} active {YesNo(o.activeInHierarchy)}");
		if (o.animation is Animation clips)
			output.WriteLine("clips" + (clips.playingClip == null ? "" : $" {clips.playingClip}({clips[clips.playingClip].speed})"));
		if (o.audio != null)
			output.WriteLine("sound " + (o.audio.isPlaying ? "playing" : "stopped"));
		foreach (var material in o.renderer?.materials ?? new Material[0])
			output.WriteLine($"colour {material.color.r} {material.color.g} {material.color.b}");
	}

	/// <summary>
	/// The builder runs first, so the scene line is printed once the objects exist but before any
	/// of their scripts have started.
	/// </summary>
	static void Scene(string name, Action build) => Engine.scenes[name] = () =>
	{
		build();
		output.WriteLine("scene " + name);
	};

	/// <summary>
	/// The position is local to the parent; with no parent it is the world position.
	/// </summary>
	static GameObject Make(string name, Transform parent = null, float x = 0, float y = 0, float z = 0, string tag = "Untagged")
	{
		var o = new GameObject(name) { tag = tag };
		o.transform.parent = parent;
		o.transform.localPosition = new Vector3(x, y, z);
		return o;
	}

	static void Label(string name, string text = "") => Make(name).AddComponent<GUIText>().text = text;

	static AudioSource Sound(string name) => Make(name).AddComponent<AudioSource>();

	static Texture2D Art(string name) => new Texture2D { name = name };

	static void MenuScene()
	{
		var menu = Make("menu");
		menu.AddComponent<MenuScript>();
		menu.AddComponent<AudioSource>();
		Label("pointlbl");
		Sound("btnselectsound");
	}

	static void MenuSelectScene()
	{
		// Textures get names so that show can list which art each button draws.
		var select = Make("select").AddComponent<SelectLevel>();
		select.level1 = Art("level1");
		select.level2lock = Art("level2lock");
		select.level2unlock = Art("level2unlock");
		select.level3lock = Art("level3lock");
		select.level3unlock = Art("level3unlock");
		select.backtexture = Art("backtexture");
		select.myskin = new GUISkin { name = "myskin" };
		Label("pointlbl");
		Label("msglbl");
		Sound("btnselectsound");
	}

	static void FinalSettings()
	{
		var settings = Make("settings").AddComponent<SettingMange>();
		settings.Onbtn = Art("Onbtn");
		settings.Offbtn = Art("Offbtn");
		settings.backtexture = Art("backtexture");
		settings.myskin = new GUISkin { name = "myskin" };
		Sound("btnselectsound");
	}

	static void Ride(string tag)
	{
		var bike = Make("finalbiker", null, -2050, 0, 0, tag);
		var ride = bike.AddComponent<bikescript>();
		bike.AddComponent<Animation>();
		Make("Flame", bike.transform, 0, 1, -2);
		var body = Make("SuzukiBody", Make("Bike_Suzuki_Katana", bike.transform).transform);
		// Three materials, so show prints a colour line for each of them.
		body.AddComponent<Renderer>().materials = new[] { new Material(), new Material(), new Material() };
		Make("Hot_Girl_01", bike.transform, 0, 1, 0).AddComponent<Animation>();
		Make("tyrebk", bike.transform, 0, 0, -1, "tyrebk").AddComponent<Animation>();
		Make("tyrefront", bike.transform, 0, 0, 1, "tyrebk").AddComponent<Animation>();
		Make("speedmanager").AddComponent<speedmanager>();
		Make("frontbuild", null, -2050, 0, 2000);
		Label("speedlbl");
		Label("scorelbl", "0");
		Label("pointlbl");
		Label("acclbl");
		foreach (string sound in new[] { "CoinSound", "CrashSound", "blacksound1", "blacksound2", "blacksound3", "blacksound4", "stuntboy1", "stuntboy2", "stunt1sound", "stunt2sound", "stunt3sound", "stuntsoundwoohoo" })
			Sound(sound);
		// The engine sound starts already playing.
		Sound("bikeSound").Play();
		Make("Main Camera", null, -2050, 30, -60, "MainCamera").AddComponent<Camera>();
		Road(null);
		var coin = Make("coin", null, -2050, 0, 300, "LANCEREVOX");
		coin.AddComponent<Collider>();
		coin.AddComponent<Animation>().Play("coinrotateanim");
		Car(null);
		// Templates handed to the bike script sit under an inactive parent, so Step runs nothing
		// on them and GameObject.Find does not reach them.
		var prefabs = Make("prefabs");
		prefabs.SetActive(false);
		ride.pathtogenerate = Road(prefabs.transform);
		ride.cartogenerate2 = Car(prefabs.transform);
		// Type 1 puts an edge marker at the left screen edge, type 2 at the right.
		Make("bordleft").AddComponent<bord>().type = 1;
		Make("bordright").AddComponent<bord>().type = 2;
		Make("accelerometer", null, 1000).AddComponent<accelerometerInput>();
		var push = Make("forcetest");
		push.AddComponent<forcetest>();
		// The Rigidbody lets each Step move forcetest by its velocity.
		push.AddComponent<Rigidbody>();
	}

	static GameObject Road(Transform parent)
	{
		var road = Make("road", parent);
		// Each road has a pathcollider child, so the enter command can hand its Collider to the
		// bike.
		Make("pathcollider", road.transform).AddComponent<Collider>();
		return road;
	}

	static GameObject Car(Transform parent)
	{
		var car = Make("LANCEREVOX", parent, -2000, -0.02980614f, 600, "LANCEREVOX");
		foreach (string part in new[] { "body", "door_r" })
			Make(part, car.transform).AddComponent<Renderer>().materials = new[] { new Material() };
		Make("Collidercar", car.transform).AddComponent<Collider>();
		foreach (string zone in new[] { "point1", "point2", "point3" })
			Make(zone, car.transform, 0, 0, 0, zone).AddComponent<Collider>();
		return car;
	}
}
