// The start: plays the Unity player's part. It registers the scenes, loads scene 0, runs frames and reads
// commands from standard input; PlayerPrefs live in a file outside the repository.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

string usage = "commands: wait SECONDS | press KEY | click NAME | show | quit";
// The base folder is created if missing; the punch-stage folder under it is created by
// PlayerPrefs.Save at exit.
string prefs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "punch-stage", "PlayerPrefs.txt");
// An optional first argument picks the platform by enum name, such as Android; Enum.Parse throws
// on any other word, before anything loads.
if (args.Length > 0) Application.platform = Enum.Parse<RuntimePlatform>(args[0]);
PlayerPrefs.Load(prefs);
Scenes.Register();
Engine.sceneLoaded = name => Console.WriteLine("== scene " + name + " loaded");
// LoadLevel only queues the index; the Frame after it builds scene 0 at its end, so the scene
// exists before the first command is read.
Application.LoadLevel(0);
Engine.Frame();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null) {
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	// An argument counts only when the line has exactly two words, so wait 1 2 falls through to
	// the usage text.
	string argument = words.Length == 2 ? words[1] : null;
	if (words.Length == 0) continue;
	if (words[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) Scenes.Wait(seconds);
	else if (words[0] == "press" && Enum.TryParse(argument, out KeyCode key)) Scenes.Press(key);
	else if (words[0] == "click" && argument != null) {
		if (!Scenes.Click(argument)) Console.WriteLine("no active object " + argument);
	} else if (line.Trim() == "show") Show();
	else if (line.Trim() == "quit") break;
	else Console.WriteLine(usage);
}
// Reached on quit, at the end of input, or after Application.Quit has set Engine.quit.
PlayerPrefs.Save(prefs);

static void Show () {
	foreach (GameObject obj in Engine.objects.Where(o => o.activeInHierarchy)) {
		string path = "";
		// Prepends each ancestor's name up to the root, giving for example /MusicButton/On.
		for (Transform t = obj.transform; t != null; t = t.parent) path = "/" + t.gameObject.name + path;
		string text = obj.GetComponent<EasyFontTextMesh>() != null ? " text \"" + obj.GetComponent<EasyFontTextMesh>().Text + "\"" : "";
		AudioSource audio = obj.GetComponent<AudioSource>();
		string playing = audio != null && audio.isPlaying ? " playing " + audio.clip.name : "";
		Animator animator = obj.GetComponent<Animator>();
		string state = animator != null ? " animator " + animator.state : "";
		Console.WriteLine(path + " " + obj.transform.position + text + playing + state);
	}
}
