using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The level's scene, built in code the way the editor would wire it: a SurvivalLevelsManager
/// with every icon and counter label, five icon slots and a fade; a GameController with its
/// dialogue and level-complete panel; under the manager a first objective with the intro on
/// (deer 2, zebra 1) and, as its next objective, an inactive second one (lion 1).
/// Nothing starts until the engine plays a frame.
/// </summary>
public class Scene {
	public readonly GameObject root = new GameObject ("Level");
	public readonly SurvivalLevelsManager manager;
	public readonly GameController controller;
	public readonly Levels_Objectives first, second;
	public readonly GameObject strip, intro, hud, hiding;

	public Scene ()
	{
		manager = root.AddComponent<SurvivalLevelsManager> ();
		foreach (FieldInfo field in typeof(SurvivalLevelsManager).GetFields ()) {
			if (field.FieldType == typeof(GameObject)) {
				field.SetValue (manager, Child (root, field.Name, true));
			} else if (field.FieldType == typeof(Text)) {
				Text label = Child (root, field.Name, true).AddComponent<Text> ();
				label.text = "0";
				field.SetValue (manager, label);
			}
		}
		manager.icon_Pos = new GameObject[5];
		for (int i = 0; i < 5; i++) {
			manager.icon_Pos [i] = Child (root, "Slot " + (i + 1), true);
			manager.icon_Pos [i].transform.position = new Vector3 (100 * (i + 1), 500, 0);
		}
		manager.fade_Anim = Child (root, "Fade", false).AddComponent<Animation> ();
		manager.fade_Anim.clip = new AnimationClip { name = "Fade", length = 1f };

		controller = Child (root, "GameController", true).AddComponent<GameController> ();
		controller.levels_manager = manager;
		controller.Objective_Dialogue = Child (root, "Objective Dialogue", false);
		controller.Objective_Msg_t = Child (controller.Objective_Dialogue, "Msg", true).AddComponent<Text> ();
		controller.LevelComplete_Panel = Child (root, "Level Complete", false);
		manager.game_Controller = controller;

		first = Child (root, "Objective 1", true).AddComponent<Levels_Objectives> ();
		first.game_Controller = controller;
		first.IsFight_Deer_Target = first.IsFight_Zebra_Target = true;
		first.Deer_Target = 2;
		first.Zebra_Target = 1;
		first.Icon_Position_1 = Levels_Objectives.Positions.deer;
		first.Icon_Position_2 = Levels_Objectives.Positions.zebra;
		first.msg = "Hunt 2 deer and 1 zebra";
		first.Is_Start_Activity = true;
		first.Extra_Act_Off_Time = 2f;
		intro = first.ExtraActivity = Child (root, "Intro", true);
		strip = first.ExtraActivity_Strip = Child (intro, "Strip", false);
		hud = Child (root, "HUD", false);
		first.ExtraActivity_H_Canvas = new GameObject[] { hud, null };

		second = Child (root, "Objective 2", false).AddComponent<Levels_Objectives> ();
		second.game_Controller = controller;
		second.IsFight_Lion_Target = true;
		second.Lion_Target = 1;
		second.Icon_Position_1 = Levels_Objectives.Positions.lion;
		second.msg = "Now hunt 1 lion";
		hiding = second.Hiding_Obj = Child (root, "Hunting HUD", true);
		first.isNextObjective = second.gameObject;
	}

	static GameObject Child (GameObject parent, string name, bool active)
	{
		GameObject child = new GameObject (name);
		child.transform.parent = parent.transform;
		child.SetActive (active);
		return child;
	}
}
