using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits above a level's objectives and keeps what they share: the kill totals and their counter
/// labels, the target icons and their slots, the fade and the GameController.
/// </summary>
public class SurvivalLevelsManager : MonoBehaviour {
	public delegate void ObjectiveType_Name(string name, int counter);
	/// <summary>
	/// Raised with the animal's name and its new total each time one is hunted.
	/// </summary>
	public static event ObjectiveType_Name ObjectiveType_Name_Event;

	public GameController game_Controller;
	/// <summary>
	/// The objective that is running now, as set by Level_wise_Targets.
	/// </summary>
	public Levels_Objectives level_Objective;

	#region Icons
	/// <summary>
	/// Slots 1 to 5 of the objective panel.
	/// </summary>
	public GameObject[] icon_Pos;
	public GameObject Deer_Iocn, Giraffe_Iocn, Zebra_Iocn;
	public GameObject Lion_Iocn, Lioness_Iocn, Tiger_Iocn;
	public GameObject Cheetah_Iocn1, Buffalo_Iocn, Hipo_Iocn;
	public GameObject Heyna_Iocn, Gorrila_Iocn, Elephant_Iocn;
	public GameObject shark_Iocn, dino_Iocn, croco_Iocn;
	public GameObject carnotaurus_Iocn, spinosaurus_Iocn, tiranosaurus_Iocn;
	public GameObject brachiosaurus_Iocn, brontosaurus_Iocn, stegosaurus_Iocn;
	public GameObject ankylosaurus_Iocn;
	#endregion

	#region Hunt Totals
	public int total_Deer_Hunt, total_giraffe_Hunt, total_zebra_Hunt;
	public int total_lion_Hunt, total_lioness_Hunt, total_tiger_Hunt;
	public int total_cheetah_Hunt, total_buffalo_Hunt, total_hipo_Hunt;
	public int total_heyna_Hunt, total_gorilla_Hunt, total_elephant_Hunt;
	public int total_shark_Hunt, total_dino_Hunt, total_croco_Hunt;
	public int total_carnotaurus_Hunt, total_spinosaurus_Hunt, total_tiranosaurus_Hunt;
	public int total_brachiosaurus_Hunt, total_brontosaurus_Hunt, total_stegosaurus_Hunt;
	public int total_ankylosaurus_Hunt;
	#endregion

	#region Counter Texts
	public Text Total_deer_t, Total_giraffe_t, Total_zebra_t;
	public Text Total_lion_t, Total_lioness_t, Total_tiger_t;
	public Text Total_cheetah_t, Total_buffalo_t, Total_hipo_t;
	public Text Total_heyna_t, Total_gorilla_t, Total_elephant_t;
	public Text Total_shark_t, Total_dino_t, Total_croco_t;
	public Text Total_carnotaurus_t, Total_spinosaurus_t, Total_tiranosaurus_t;
	public Text Total_brachiosaurus_t, Total_brontosaurus_t, Total_stegosaurus_t;
	public Text Total_ankylosaurus_t;
	#endregion

	public Animation fade_Anim;

	/// <summary>
	/// Called by each objective as it starts, so the rest of the game knows its targets.
	/// </summary>
	public void Level_wise_Targets(Levels_Objectives objective)
	{
		level_Objective = objective;
	}
	/// <summary>
	/// Called by a dying animal with its name, as Levels_Objectives.Positions spells it. A name
	/// that is no animal counts nothing.
	/// </summary>
	public void Animal_Hunted(string name)
	{
		int counter;
		switch (name) {
		case "deer":
			counter = ++total_Deer_Hunt;
			break;
		case "giraffe":
			counter = ++total_giraffe_Hunt;
			break;
		case "zebra":
			counter = ++total_zebra_Hunt;
			break;
		case "lion":
			counter = ++total_lion_Hunt;
			break;
		case "lioness":
			counter = ++total_lioness_Hunt;
			break;
		case "tiger":
			counter = ++total_tiger_Hunt;
			break;
		case "cheetah":
			counter = ++total_cheetah_Hunt;
			break;
		case "buffalo":
			counter = ++total_buffalo_Hunt;
			break;
		case "hipo":
			counter = ++total_hipo_Hunt;
			break;
		case "heyna":
			counter = ++total_heyna_Hunt;
			break;
		case "gorilla":
			counter = ++total_gorilla_Hunt;
			break;
		case "elephant":
			counter = ++total_elephant_Hunt;
			break;
		case "shark":
			counter = ++total_shark_Hunt;
			break;
		case "dino":
			counter = ++total_dino_Hunt;
			break;
		case "croco":
			counter = ++total_croco_Hunt;
			break;
		case "carnotaurus":
			counter = ++total_carnotaurus_Hunt;
			break;
		case "spinosaurus":
			counter = ++total_spinosaurus_Hunt;
			break;
		case "tiranosaurus":
			counter = ++total_tiranosaurus_Hunt;
			break;
		case "brachiosaurus":
			counter = ++total_brachiosaurus_Hunt;
			break;
		case "brontosaurus":
			counter = ++total_brontosaurus_Hunt;
			break;
		case "stegosaurus":
			counter = ++total_stegosaurus_Hunt;
			break;
		case "ankylosaurus":
			counter = ++total_ankylosaurus_Hunt;
			break;
		default:
			return;
		}
		if (ObjectiveType_Name_Event != null) {
			ObjectiveType_Name_Event (name, counter);
		}
	}
	/// <summary>
	/// Shows the fade and plays its clip backwards from the end, over the given seconds.
	/// </summary>
	public void FadeAnimReverse(float time)
	{
		fade_Anim.gameObject.SetActive (true);
		AnimationState fade = fade_Anim [fade_Anim.clip.name];
		fade.time = fade.length;
		fade.speed = -fade.length / time;
		fade_Anim.Play ();
	}
}
