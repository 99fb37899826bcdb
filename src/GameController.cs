using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Opens the level's dialogues and panels. They are wired in the scene.
/// </summary>
public class GameController : MonoBehaviour {
	public SurvivalLevelsManager levels_manager;
	public GameObject Objective_Dialogue;
	public Text Objective_Msg_t;
	public GameObject LevelComplete_Panel;

	/// <summary>
	/// Opens the objective dialogue with the msg of the objective the manager is running.
	/// </summary>
	public void Tutorial_Or_Objective_Dialogue()
	{
		Objective_Dialogue.SetActive (true);
		Objective_Msg_t.text = levels_manager.level_Objective.msg;
	}

	public void LevelCompleted()
	{
		LevelComplete_Panel.SetActive (true);
	}
}
