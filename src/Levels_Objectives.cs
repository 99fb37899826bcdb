/*
 * Tracks one level's hunting objective and moves its UI icons into place. On Start it finds the
 * SurvivalLevelsManager above it, subscribes to that manager's static ObjectiveType_Name_Event and
 * calls My_Targets. My_Targets registers this component with the manager, starts either the intro
 * strip coroutine or the objective dialogue, and moves up to five animal icons onto the manager's
 * icon slots. After that, each event raise runs Update_ObjectiveInfo. It compares the manager's
 * hunt totals with the per-animal targets set here. When every enabled target is met, it hands
 * over to the next objective object or completes the level, and it refreshes the on-screen
 * counters.
 */
using UnityEngine;
using System.Collections;

public class Levels_Objectives : MonoBehaviour {
	#region Fight Target
	/// <summary>
	/// Each flag turns on the count requirement for one animal. When a flag is false, that animal
	/// passes the completion check in Update_ObjectiveInfo whatever its hunt total is.
	/// </summary>
	public bool IsFight_Deer_Target, IsFight_Zebra_Target, IsFight_Giraffe_Target;
	public bool IsFight_Lion_Target, IsFight_Lioness_Target, IsFight_Buffalo_Target;
	public bool IsFight_Cheetah_Target, IsFight_Tiger_Target, IsFight_Gorrila_Target;
	public bool IsFight_Hipo_Target, IsFight_Heyna_Target, IsFight_Elephant_Target;
	public bool IsFight_Shark_Target, IsFight_dino_Target, IsFight_croco_Target;
	public bool IsFight_carnotaurus_Target, IsFight_spinosaurus_Target, IsFight_tiranosaurus_Target;
	public bool IsFight_brachiosaurus_Target, IsFight_brontosaurus_Target, IsFight_stegosaurus_Target;
	public bool IsFight_ankylosaurus_Target;

	#endregion

	#region Fight Target
	/// <summary>
	/// Minimum hunt counts, read only when the matching IsFight flag is true. They also cap the
	/// on-screen counter, because a counter text is rewritten only while the total is at or below
	/// its target. The default of -1 means any non-negative total meets the goal, and a 0 total is
	/// never shown.
	/// </summary>
	public int Deer_Target = -1, Zebra_Target = -1, Giraffe_Target = -1;
	public int Lion_Target = -1, Lioness_Target = -1,Buffalo_Target = -1;
	public int Cheetah_Target = -1, Tiger_Target = -1, Gorrila_Target = -1;
	public int Hipo_Target = -1, Heyna_Target = -1, Elephant_Target = -1;
	public int Shark_Target = -1, Dino_Target = -1, Croco_Target = -1;
	public int carnotaurus_Target = -1, spinosaurus_Target = -1, tiranosaurus_Target = -1;
	public int brachiosaurus_Target = -1, brontosaurus_Target = -1, stegosaurus_Target = -1;
	public int ankylosaurus_Target = -1;


	#endregion

	#region Extra

	/// <summary>
	/// Inspector reference used only when the final objective is met. My_Targets and the coroutine
	/// use levels_manager.game_Controller instead, so both references must be set.
	/// </summary>
	public GameController game_Controller;
	SurvivalLevelsManager levels_manager;
	/// <summary>
	/// Holds the result of GetComponent on this GameObject. That is this instance unless several
	/// Levels_Objectives share the object, in which case it is the first one found.
	/// </summary>
	Levels_Objectives level_Objective_Script;
	/// <summary>
	/// Picks which manager icon goes into a slot. The value none matches no switch case, so that
	/// slot is left empty and no icon is moved.
	/// </summary>
	public enum Positions
	{
		none,
		deer,
		giraffe,
		zebra,
		lion,
		lioness,
		tiger,
		cheetah,
		buffalo,
		hipo,
		heyna,
		gorilla,
		elephant,
		shark,
		dino,
		croco,
		carnotaurus,
		spinosaurus,
		tiranosaurus,
		brachiosaurus,
		brontosaurus,
		stegosaurus,
		ankylosaurus
	}
	/// <summary>
	/// The five slots map in order to levels_manager.icon_Pos[0] through [4]. A non-none value in
	/// slot N needs icon_Pos to hold at least N entries.
	/// </summary>
	public Positions Icon_Position_1;
	public Positions Icon_Position_2;
	public Positions Icon_Position_3;
	public Positions Icon_Position_4;
	public Positions Icon_Position_5;
	public bool IsAddFade;
	/// <summary>
	/// Optional follow-up objective. When set, meeting every target here activates it and hides
	/// this object instead of completing the level, so objectives can be chained one after another.
	/// </summary>
	public GameObject isNextObjective;
	/// <summary>
	/// When true, My_Targets runs delay_Extra_Animation, and the objective dialogue opens only
	/// after that sequence ends. When false, the dialogue opens at once.
	/// </summary>
	public bool Is_Start_Activity;
	public GameObject ExtraActivity;
	public GameObject ExtraActivity_Strip;
	/// <summary>
	/// Objects switched on near the end of delay_Extra_Animation. Null entries are skipped.
	/// </summary>
	public GameObject[] ExtraActivity_H_Canvas;
	/// <summary>
	/// Seconds the strip stays visible before it is hidden and the fade starts. The wait uses
	/// scaled time.
	/// </summary>
	public float Extra_Act_Off_Time;

	public bool Is_Jeep_On_Way_Level;
	public bool Is_UnderWaterLevel;
	public bool Is_Heli_Level;
	/// <summary>
	/// Optional object hidden only on the final completion path, not when moving on to a next
	/// objective.
	/// </summary>
	public GameObject Hiding_Obj;

	[Multiline]
	public string msg;
	#endregion
	/// <summary>
	/// levels_manager must be found on this object or a parent. If it is not, it stays null and
	/// My_Targets throws on its first call.
	/// </summary>
	void Start ()
	{
		if(GetComponentInParent<SurvivalLevelsManager>()){
			levels_manager = GetComponentInParent<SurvivalLevelsManager>();
		}
		if(GetComponent<Levels_Objectives>()){
			level_Objective_Script = GetComponent<Levels_Objectives>();
		}
		// The event is static, so every enabled Levels_Objectives that has run Start receives each
		// raise. The string and int it passes are only logged. Completion is judged from the
		// manager's totals.
		SurvivalLevelsManager.ObjectiveType_Name_Event += Update_ObjectiveInfo;
		// Runs after the subscription, so an event raised during My_Targets already reaches
		// Update_ObjectiveInfo.
		My_Targets();
		
		
		
	}
	/// <summary>
	/// Removes the handler that Start added. This also runs when Update_ObjectiveInfo deactivates
	/// this object to move on to isNextObjective, so a finished objective stops reacting to later
	/// hunts.
	/// </summary>
	void OnDisable(){
		SurvivalLevelsManager.ObjectiveType_Name_Event -= Update_ObjectiveInfo;
	}
	/// <summary>
	/// The work happens in three steps: register with the manager, start the intro or the dialogue,
	/// then place the icons. The intro step only starts a coroutine, so the icon placement below
	/// runs in the same frame, before any of the coroutine's waits finish.
	/// </summary>
	public void My_Targets()
	{
		// Passes this component (via level_Objective_Script) to the manager.
		levels_manager.Level_wise_Targets(level_Objective_Script);

		// Either branch ends in Tutorial_Or_Objective_Dialogue. The coroutine path reaches it
		// after Extra_Act_Off_Time plus 1 second, for example 4 seconds when the off time is 3.
		if (Is_Start_Activity) {
			StartCoroutine(delay_Extra_Animation());
		}
		else {
			levels_manager.game_Controller.Tutorial_Or_Objective_Dialogue();
		} 
		// Each of the five switches copies one icon_Pos world position onto the chosen animal's
		// icon object. Only the position changes; the icons are not activated here.
		switch (Icon_Position_1) {
		case Positions.deer:
			levels_manager.Deer_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			Debug.Log ("deer");
			break;
		case Positions.giraffe:
			levels_manager.Giraffe_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.zebra:
			levels_manager.Zebra_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.lion:
			levels_manager.Lion_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.lioness:
			levels_manager.Lioness_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.cheetah:
            levels_manager.Cheetah_Iocn1.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.tiger:
			levels_manager.Tiger_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.buffalo:
			levels_manager.Buffalo_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.hipo:
			levels_manager.Hipo_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.heyna:
			levels_manager.Heyna_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.elephant:
			levels_manager.Elephant_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.gorilla:
			levels_manager.Gorrila_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.shark:
			levels_manager.shark_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.dino:
			levels_manager.dino_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.croco:
			levels_manager.croco_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.carnotaurus:
			levels_manager.carnotaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.spinosaurus:
			levels_manager.spinosaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.tiranosaurus:
			levels_manager.tiranosaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.brachiosaurus:
			levels_manager.brachiosaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.brontosaurus:
			levels_manager.brontosaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.stegosaurus:
			levels_manager.stegosaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;
		case Positions.ankylosaurus:
			levels_manager.ankylosaurus_Iocn.transform.position = levels_manager.icon_Pos [0].transform.position;
			break;



		}
		// Same mapping as slot 1, using icon_Pos[1]. The switches run in slot order. If the same
		// animal is chosen in two slots, the later switch moves the icon again, and it ends at the
		// later slot's position.
		switch (Icon_Position_2) {
		case Positions.deer:
			levels_manager.Deer_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.giraffe:
			levels_manager.Giraffe_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.zebra:
			levels_manager.Zebra_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.lion:
			levels_manager.Lion_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.lioness:
			levels_manager.Lioness_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.cheetah:
            levels_manager.Cheetah_Iocn1.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.tiger:
			levels_manager.Tiger_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.buffalo:
			levels_manager.Buffalo_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.hipo:
			levels_manager.Hipo_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.heyna:
			levels_manager.Heyna_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.elephant:
			levels_manager.Elephant_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.gorilla:
			levels_manager.Gorrila_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.shark:
			levels_manager.shark_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.dino:
			levels_manager.dino_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.croco:
			levels_manager.croco_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.carnotaurus:
			levels_manager.carnotaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.spinosaurus:
			levels_manager.spinosaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.tiranosaurus:
			levels_manager.tiranosaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.brachiosaurus:
			levels_manager.brachiosaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.brontosaurus:
			levels_manager.brontosaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.stegosaurus:
			levels_manager.stegosaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;
		case Positions.ankylosaurus:
			levels_manager.ankylosaurus_Iocn.transform.position = levels_manager.icon_Pos [1].transform.position;
			break;

		}
		switch (Icon_Position_3) {
		case Positions.deer:
			levels_manager.Deer_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.giraffe:
			levels_manager.Giraffe_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.zebra:
			levels_manager.Zebra_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.lion:
			levels_manager.Lion_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.lioness:
			levels_manager.Lioness_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.cheetah:
            levels_manager.Cheetah_Iocn1.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.tiger:
			levels_manager.Tiger_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.buffalo:
			levels_manager.Buffalo_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.hipo:
			levels_manager.Hipo_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.heyna:
			levels_manager.Heyna_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.elephant:
			levels_manager.Elephant_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.gorilla:
			levels_manager.Gorrila_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.shark:
			levels_manager.shark_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.dino:
			levels_manager.dino_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
		break;
		case Positions.croco:
			levels_manager.croco_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.carnotaurus:
			levels_manager.carnotaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.spinosaurus:
			levels_manager.spinosaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.tiranosaurus:
			levels_manager.tiranosaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.brachiosaurus:
			levels_manager.brachiosaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.brontosaurus:
			levels_manager.brontosaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.stegosaurus:
			levels_manager.stegosaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;
		case Positions.ankylosaurus:
			levels_manager.ankylosaurus_Iocn.transform.position = levels_manager.icon_Pos [2].transform.position;
			break;

		}
		switch (Icon_Position_4) {
		case Positions.deer:
			levels_manager.Deer_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.giraffe:
			levels_manager.Giraffe_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.zebra:
			levels_manager.Zebra_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.lion:
			levels_manager.Lion_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.lioness:
			levels_manager.Lioness_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.cheetah:
            levels_manager.Cheetah_Iocn1.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.tiger:
			levels_manager.Tiger_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.buffalo:
			levels_manager.Buffalo_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.hipo:
			levels_manager.Hipo_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.heyna:
			levels_manager.Heyna_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.elephant:
			levels_manager.Elephant_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.gorilla:
			levels_manager.Gorrila_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.shark:
			levels_manager.shark_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.dino:
			levels_manager.dino_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.croco:
			levels_manager.croco_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.carnotaurus:
			levels_manager.carnotaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.spinosaurus:
			levels_manager.spinosaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.tiranosaurus:
			levels_manager.tiranosaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.brachiosaurus:
			levels_manager.brachiosaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.brontosaurus:
			levels_manager.brontosaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.stegosaurus:
			levels_manager.stegosaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;
		case Positions.ankylosaurus:
			levels_manager.ankylosaurus_Iocn.transform.position = levels_manager.icon_Pos [3].transform.position;
			break;

		}
		// Last slot. It reads icon_Pos[4], so icon_Pos needs five entries whenever this slot is
		// not none.
		switch (Icon_Position_5) {
		case Positions.deer:
			levels_manager.Deer_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.giraffe:
			levels_manager.Giraffe_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.zebra:
			levels_manager.Zebra_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.lion:
			levels_manager.Lion_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.lioness:
			levels_manager.Lioness_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.cheetah:
            levels_manager.Cheetah_Iocn1.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.tiger:
			levels_manager.Tiger_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.buffalo:
			levels_manager.Buffalo_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.hipo:
			levels_manager.Hipo_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.heyna:
			levels_manager.Heyna_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.elephant:
			levels_manager.Elephant_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.gorilla:
			levels_manager.Gorrila_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.shark:
			levels_manager.shark_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.dino:
			levels_manager.dino_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.croco:
			levels_manager.croco_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.carnotaurus:
			levels_manager.carnotaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.spinosaurus:
			levels_manager.spinosaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.tiranosaurus:
			levels_manager.tiranosaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.brachiosaurus:
			levels_manager.brachiosaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.brontosaurus:
			levels_manager.brontosaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.stegosaurus:
			levels_manager.stegosaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		case Positions.ankylosaurus:
			levels_manager.ankylosaurus_Iocn.transform.position = levels_manager.icon_Pos [4].transform.position;
			break;
		}
	}
	/// <summary>
	/// Handler for SurvivalLevelsManager.ObjectiveType_Name_Event. The name and counter arguments
	/// are only logged. The method first tests completion against all 22 animals, then rewrites the
	/// counter texts. The second step runs even after the first has deactivated this object or
	/// completed the level, because SetActive does not end the current method.
	/// </summary>
	public void Update_ObjectiveInfo(string name , int counter)
	{
		Debug.Log ("name---"+name+"---counter"+counter);
		// Each nested level passes when that animal is not a target, or when its total has reached
		// the target. All 22 levels must pass. For example, with only the lion and shark flags on
		// and targets of 3 and 1, totals of lion 3 and shark 0 stop at the shark test. A later
		// raise with shark 1 reaches the innermost block. A flag left on with a target of -1
		// passes for any non-negative total.
		if ((IsFight_Deer_Target && (levels_manager.total_Deer_Hunt >= Deer_Target)) ||
		    (IsFight_Deer_Target == false)) {
			if ((IsFight_Giraffe_Target && (levels_manager.total_giraffe_Hunt >= Giraffe_Target)) || 
				(IsFight_Giraffe_Target == false)) {
				if ((IsFight_Zebra_Target && (levels_manager.total_zebra_Hunt >= Zebra_Target)) || 
					(IsFight_Zebra_Target == false)) {
					if ((IsFight_Lion_Target && (levels_manager.total_lion_Hunt >= Lion_Target)) ||
					    (IsFight_Lion_Target == false)) {
						if ((IsFight_Lioness_Target && (levels_manager.total_lioness_Hunt >= Lioness_Target)) ||  
							(IsFight_Lioness_Target == false)) {
							if ((IsFight_Cheetah_Target && (levels_manager.total_cheetah_Hunt >= Cheetah_Target)) ||  
								(IsFight_Cheetah_Target == false)) {
								if ((IsFight_Tiger_Target && (levels_manager.total_tiger_Hunt >= Tiger_Target)) || 
									(IsFight_Tiger_Target == false)) {
									if ((IsFight_Buffalo_Target && (levels_manager.total_buffalo_Hunt >= Buffalo_Target)) ||  
										(IsFight_Buffalo_Target == false)) {
										if ((IsFight_Hipo_Target && (levels_manager.total_hipo_Hunt >= Hipo_Target)) || 
											(IsFight_Hipo_Target == false)) {
											if ((IsFight_Heyna_Target && (levels_manager.total_heyna_Hunt >= Heyna_Target)) ||
											   (IsFight_Heyna_Target == false)) {
												if ((IsFight_Gorrila_Target && (levels_manager.total_gorilla_Hunt >= Gorrila_Target)) || 
													(IsFight_Gorrila_Target == false)) {
													if ((IsFight_Elephant_Target && (levels_manager.total_elephant_Hunt >= Elephant_Target)) || 
														(IsFight_Elephant_Target == false)) {
														if ((IsFight_Shark_Target && (levels_manager.total_shark_Hunt >= Shark_Target)) || 
															(IsFight_Shark_Target == false)) {
															if ((IsFight_dino_Target && (levels_manager.total_dino_Hunt >= Dino_Target)) ||
															   (IsFight_dino_Target == false)) {
																if ((IsFight_croco_Target && (levels_manager.total_croco_Hunt >= Croco_Target)) || 
																	(IsFight_croco_Target == false)) {
																	if ((IsFight_carnotaurus_Target && (levels_manager.total_carnotaurus_Hunt >= carnotaurus_Target)) || 
																		(IsFight_carnotaurus_Target == false)) {
																		if ((IsFight_spinosaurus_Target && (levels_manager.total_spinosaurus_Hunt >= spinosaurus_Target)) || 
																			(IsFight_spinosaurus_Target == false)) {
																			if ((IsFight_tiranosaurus_Target && (levels_manager.total_tiranosaurus_Hunt >= tiranosaurus_Target)) ||
																			    (IsFight_tiranosaurus_Target == false)) {
																				if ((IsFight_brachiosaurus_Target && (levels_manager.total_brachiosaurus_Hunt >= brachiosaurus_Target)) || 
																					(IsFight_brachiosaurus_Target == false)) {
																					if ((IsFight_brontosaurus_Target && (levels_manager.total_brontosaurus_Hunt >= brontosaurus_Target)) || 
																						(IsFight_brontosaurus_Target == false)) {
																						if ((IsFight_stegosaurus_Target && (levels_manager.total_stegosaurus_Hunt >= stegosaurus_Target)) || 
																							(IsFight_stegosaurus_Target == false)) {
																							if ((IsFight_ankylosaurus_Target && (levels_manager.total_ankylosaurus_Hunt >= ankylosaurus_Target)) || 
																								(IsFight_ankylosaurus_Target == false)) {
																								// Checked with Unity's object truthiness, so an
																								// unassigned or destroyed reference takes the
																								// level-complete branch.
																								if (isNextObjective) {
																									isNextObjective.SetActive (true);
						
																									// Deactivating this object triggers OnDisable, which
																									// unsubscribes the handler. Each objective therefore
																									// fires its completion branch only until it hands
																									// over, and the next object's own Start then
																									// subscribes it.
																									this.gameObject.SetActive (false);
																									Debug.Log ("NExtMsg");
																								} else {
																									// Uses this component's own game_Controller
																									// reference. The object stays active and subscribed,
																									// so further raises with totals still met call
																									// LevelCompleted again.
																									game_Controller.LevelCompleted();
																									if(Hiding_Obj){
																										Hiding_Obj.SetActive (false);
																									}
																									Debug.Log ("achieved");
																								}
																							}}}}}}}}}}}}}}}}}}}}}}
		// The counters are capped at their targets. With Deer_Target 5, totals 0 to 5 are written,
		// and at 6 the text keeps showing 5. These tests do not read the IsFight flags, so any
		// animal whose target is 0 or more has its text updated. Any counter text this reaches
		// must be assigned on the manager.
		if (levels_manager.total_Deer_Hunt <= Deer_Target) {
			levels_manager.Total_deer_t.text = levels_manager.total_Deer_Hunt.ToString ();
		}
		if (levels_manager.total_giraffe_Hunt <= Giraffe_Target) {
			levels_manager.Total_giraffe_t.text =levels_manager.total_giraffe_Hunt.ToString();
		}
		if (levels_manager.total_zebra_Hunt <= Zebra_Target) {
			levels_manager.Total_zebra_t.text =levels_manager.total_zebra_Hunt.ToString ();
		}
		if (levels_manager.total_lion_Hunt <= Lion_Target) {
			levels_manager.Total_lion_t.text =levels_manager.total_lion_Hunt.ToString ();
		}
		if (levels_manager.total_lioness_Hunt <= Lioness_Target) {
			levels_manager.Total_lioness_t.text = levels_manager.total_lioness_Hunt.ToString ();
		}
		if (levels_manager.total_cheetah_Hunt <= Cheetah_Target) {
			levels_manager.Total_cheetah_t.text =  levels_manager.total_cheetah_Hunt.ToString ();
		}
		if (levels_manager.total_tiger_Hunt <= Tiger_Target) {
			levels_manager.Total_tiger_t.text = levels_manager.total_tiger_Hunt.ToString ();
		}
		if (levels_manager.total_buffalo_Hunt <= Buffalo_Target) {
			levels_manager.Total_buffalo_t.text = levels_manager.total_buffalo_Hunt.ToString ();
		}
		if (levels_manager.total_hipo_Hunt <= Hipo_Target) {
			levels_manager.Total_hipo_t.text =  levels_manager.total_hipo_Hunt.ToString ();
		}
		if (levels_manager.total_heyna_Hunt <= Heyna_Target) {
			levels_manager.Total_heyna_t.text = levels_manager.total_heyna_Hunt.ToString ();
		}
		if (levels_manager.total_elephant_Hunt <= Elephant_Target) {
			levels_manager.Total_elephant_t.text =levels_manager.total_elephant_Hunt.ToString ();
		}
		if (levels_manager.total_gorilla_Hunt <= Gorrila_Target) {
			levels_manager.Total_gorilla_t.text = levels_manager.total_gorilla_Hunt.ToString ();
		}
		if (levels_manager.total_shark_Hunt <= Shark_Target) {
			levels_manager.Total_shark_t.text = levels_manager.total_shark_Hunt.ToString ();
		}
		if (levels_manager.total_dino_Hunt <= Dino_Target) {
			levels_manager.Total_dino_t.text = levels_manager.total_dino_Hunt.ToString ();
		}
		if (levels_manager.total_croco_Hunt <= Croco_Target) {
			levels_manager.Total_croco_t.text = levels_manager.total_croco_Hunt.ToString ();
		}
		if (levels_manager.total_carnotaurus_Hunt <= carnotaurus_Target) {
			levels_manager.Total_carnotaurus_t.text = levels_manager.total_carnotaurus_Hunt.ToString ();
		}
		if (levels_manager.total_spinosaurus_Hunt <= spinosaurus_Target) {
			levels_manager.Total_spinosaurus_t.text = levels_manager.total_spinosaurus_Hunt.ToString ();
		}
		if (levels_manager.total_tiranosaurus_Hunt <= tiranosaurus_Target) {
			levels_manager.Total_tiranosaurus_t.text = levels_manager.total_tiranosaurus_Hunt.ToString ();
		}
		if (levels_manager.total_brachiosaurus_Hunt <= brachiosaurus_Target) {
			levels_manager.Total_brachiosaurus_t.text = levels_manager.total_brachiosaurus_Hunt.ToString ();
		}
		if (levels_manager.total_brontosaurus_Hunt <= brontosaurus_Target) {
			levels_manager.Total_brontosaurus_t.text = levels_manager.total_brontosaurus_Hunt.ToString ();
		}
		if (levels_manager.total_stegosaurus_Hunt <= stegosaurus_Target) {
			levels_manager.Total_stegosaurus_t.text = levels_manager.total_stegosaurus_Hunt.ToString ();
		}
		if (levels_manager.total_ankylosaurus_Hunt <= ankylosaurus_Target) {
			levels_manager.Total_ankylosaurus_t.text = levels_manager.total_ankylosaurus_Hunt.ToString ();
		}
	}
	/// <summary>
	/// Intro sequence for levels with Is_Start_Activity set. It shows the strip and waits
	/// Extra_Act_Off_Time. It then hides the strip, reverses the manager's fade with argument 2 and
	/// waits 1 more second. Finally it swaps ExtraActivity for the ExtraActivity_H_Canvas objects,
	/// opens the dialogue, and stops and hides the fade object.
	/// </summary>
	IEnumerator delay_Extra_Animation()
	{
		if (ExtraActivity_Strip) {
			ExtraActivity_Strip.SetActive (true);
		}
		// WaitForSeconds follows Time.timeScale, so the sequence pauses while the time scale is 0.
		yield return new WaitForSeconds(Extra_Act_Off_Time);
		if (ExtraActivity_Strip) {
			ExtraActivity_Strip.SetActive (false);
		}
		// The 1-second wait that follows lets the fade play before ExtraActivity is hidden and the
		// replacement objects appear.
		levels_manager.FadeAnimReverse (2f);
		yield return new WaitForSeconds (1f);

		if (ExtraActivity) {
			ExtraActivity.SetActive (false);
		}
		// Each non-null entry is activated. An empty array activates nothing and the sequence
		// carries on.
		foreach (GameObject childs in ExtraActivity_H_Canvas) {
			if (childs != null) {
				childs.SetActive (true);
			}
		}
		// The dialogue opens only after the swap above. fade_Anim is stopped and hidden last, so
		// it must be assigned on the manager or these two lines throw.
		levels_manager.game_Controller.Tutorial_Or_Objective_Dialogue ();
		levels_manager.fade_Anim.Stop ();
		levels_manager.fade_Anim.gameObject.SetActive (false);
	}
}
