using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Does the host's part that Unity does in the game: builds the scene, plays frames through the
/// intro, then reports each kill named on the command line to the manager, one frame after each,
/// and prints what the scripts did.
/// </summary>
public static class Program {
	static Scene scene;
	static readonly Dictionary<string, Func<string>> watched = new Dictionary<string, Func<string>> ();
	static readonly Dictionary<string, string> seen = new Dictionary<string, string> ();

	public static void Main (string[] kills)
	{
		scene = new Scene ();
		watched ["strip"] = () => OnOff (scene.strip);
		watched ["intro"] = () => OnOff (scene.intro);
		watched ["HUD"] = () => OnOff (scene.hud);
		watched ["fade"] = () => OnOff (scene.manager.fade_Anim.gameObject) + (scene.manager.fade_Anim.isPlaying ? ", playing" : "");
		watched ["dialogue"] = () => scene.controller.Objective_Dialogue.activeSelf ? "\"" + scene.controller.Objective_Msg_t.text + "\"" : "closed";
		watched ["active objective"] = () => scene.first.gameObject.activeSelf ? "first" : scene.second.gameObject.activeSelf ? "second" : "none";
		watched ["deer icon"] = () => scene.manager.Deer_Iocn.transform.position.ToString ();
		watched ["zebra icon"] = () => scene.manager.Zebra_Iocn.transform.position.ToString ();
		watched ["lion icon"] = () => scene.manager.Lion_Iocn.transform.position.ToString ();
		watched ["level complete"] = () => scene.controller.LevelComplete_Panel.activeSelf ? "yes" : "no";
		watched ["hunting HUD"] = () => OnOff (scene.hiding);

		Console.WriteLine ("-- intro");
		Frames (4f);
		bool counted = false;
		SurvivalLevelsManager.ObjectiveType_Name_Event += (name, counter) => {
			counted = true;
			Console.WriteLine (name + " hunted: total " + counter);
		};
		foreach (string kill in kills) {
			Console.WriteLine ("-- kill: " + kill);
			counted = false;
			scene.manager.Animal_Hunted (kill);
			if (!counted) {
				Console.WriteLine (kill + " is no animal: counted nothing");
			}
			Frames (0f);
			Console.WriteLine ("labels: deer " + scene.manager.Total_deer_t.text + ", zebra " + scene.manager.Total_zebra_t.text + ", lion " + scene.manager.Total_lion_t.text);
		}
		Console.WriteLine ("-- end: level complete: " + seen ["level complete"] + ", active objective: " + seen ["active objective"]);
	}

	/// <summary>Plays frames for the given seconds, at least one, printing each change as it happens.</summary>
	static void Frames (float seconds)
	{
		float end = Engine.time + seconds;
		do {
			Engine.Play (0f);
			foreach (KeyValuePair<string, Func<string>> watch in watched) {
				string value = watch.Value ();
				string last;
				if (!seen.TryGetValue (watch.Key, out last) || last != value) {
					seen [watch.Key] = value;
					Console.WriteLine (Engine.time.ToString ("0.00") + "s " + watch.Key + ": " + value);
				}
			}
		} while (Engine.time < end);
	}

	static string OnOff (GameObject go)
	{
		return go.activeSelf ? "on" : "off";
	}
}
