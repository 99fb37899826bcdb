/*
 * Tests the objective flow end to end on the example scene: each test adjusts objectives before
 * the first frame, then drives kills through SurvivalLevelsManager.Animal_Hunted and frames
 * through Engine.Play, asserting on labels, icons, panels and the running objective.
 */
using System;
using UnityEngine;
using Xunit;

// The static kill event and the stand-in's clock are shared by every test.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test builds the example's scene, changes what it needs before the first frame and plays
/// frames through the stand-in, as the engine would. Deactivating the scene afterwards disables its
/// objectives, so they stop hearing later tests' kills.
/// </summary>
public class Levels_ObjectivesTests : IDisposable {
	/// <summary>
	/// xUnit builds a new instance per test, so each test gets a fresh scene; older scenes stay in
	/// the engine's object list, deactivated.
	/// </summary>
	readonly Scene scene = new Scene ();

	public void Dispose ()
	{
		// The root is active in the hierarchy here, so SetActive runs Engine.Disable, calling
		// OnDisable on the scene's behaviours and on those of its active descendants.
		scene.root.SetActive (false);
	}

	void Kill (params string[] names)
	{
		foreach (string name in names) {
			scene.manager.Animal_Hunted (name);
			// Engine.Play(0f) still plays one 20 ms frame, so a coroutine that yielded anything
			// but WaitForSeconds, due at clock + 1, resumes before the next kill or assertion.
			Engine.Play (0f);
		}
	}

	[Fact]
	public void SetUp_RegistersOpensTheDialogueAndPlacesTheChosenIcons ()
	{
		// With the intro skipped, the dialogue and icons are expected after a single frame.
		scene.first.Is_Start_Activity = false;
		Engine.Play (0f);

		Assert.Same (scene.first, scene.manager.level_Objective);
		Assert.True (scene.controller.Objective_Dialogue.activeSelf);
		Assert.Equal ("Hunt 2 deer and 1 zebra", scene.controller.Objective_Msg_t.text);
		Assert.Equal (scene.manager.icon_Pos [0].transform.position, scene.manager.Deer_Iocn.transform.position);
		Assert.Equal (scene.manager.icon_Pos [1].transform.position, scene.manager.Zebra_Iocn.transform.position);
		// Lion is not among the chosen positions, so its icon stays at the origin.
		Assert.Equal (new Vector3 (), scene.manager.Lion_Iocn.transform.position);
	}

	[Fact]
	public void Intro_ShowsTheStripThenTheHudAndOnlyThenTheDialogue ()
	{
		Engine.Play (0f);
		Assert.True (scene.strip.activeSelf);
		// Brackets the 2 s off time: 1.9 s on top of the first frame leaves the strip on, the next
		// 0.1 s turns it off.
		Engine.Play (scene.first.Extra_Act_Off_Time - 0.1f);
		Assert.True (scene.strip.activeSelf);

		Engine.Play (0.1f);
		Assert.False (scene.strip.activeSelf);
		Assert.True (scene.manager.fade_Anim.gameObject.activeSelf);
		Assert.True (scene.manager.fade_Anim.isPlaying);
		Assert.True (scene.intro.activeSelf);
		Assert.False (scene.controller.Objective_Dialogue.activeSelf);

		Engine.Play (1f);
		Assert.False (scene.intro.activeSelf);
		Assert.True (scene.hud.activeSelf);
		Assert.True (scene.controller.Objective_Dialogue.activeSelf);
		Assert.Equal ("Hunt 2 deer and 1 zebra", scene.controller.Objective_Msg_t.text);
		Assert.False (scene.manager.fade_Anim.isPlaying);
		Assert.False (scene.manager.fade_Anim.gameObject.activeSelf);
	}

	[Fact]
	public void Counting_MovesLabelsUpToTheTargetOnly ()
	{
		Engine.Play (0f);
		Kill ("deer");
		Assert.Equal ("1", scene.manager.Total_deer_t.text);
		// Three deer total but the label stops at "2", the deer target; "wolf" and "none" hit the
		// default case and count nothing.
		Kill ("deer", "deer", "lion", "wolf", "none");
		Assert.Equal (3, scene.manager.total_Deer_Hunt);
		Assert.Equal ("2", scene.manager.Total_deer_t.text);
		Assert.Equal (1, scene.manager.total_lion_Hunt);
		Assert.Equal ("0", scene.manager.Total_lion_t.text);
	}

	[Fact]
	public void Completion_WaitsForEveryFlaggedTarget ()
	{
		scene.first.isNextObjective = null;
		scene.first.Hiding_Obj = scene.hiding;
		// First does not flag lions, so this target of 5 must not hold completion back.
		scene.first.Lion_Target = 5;
		Engine.Play (0f);
		Kill ("zebra", "deer");
		Assert.False (scene.controller.LevelComplete_Panel.activeSelf);
		Assert.True (scene.hiding.activeSelf);

		Kill ("deer");
		Assert.True (scene.controller.LevelComplete_Panel.activeSelf);
		Assert.False (scene.hiding.activeSelf);
	}

	[Fact]
	public void HandOff_StartsTheNextObjectiveAndSilencesTheFinishedOne ()
	{
		scene.first.Is_Start_Activity = false;
		scene.first.Giraffe_Target = 3;
		Engine.Play (0f);
		Kill ("giraffe");
		Assert.Equal ("1", scene.manager.Total_giraffe_t.text);
		Kill ("deer", "deer", "zebra");

		Assert.False (scene.first.gameObject.activeSelf);
		Assert.Same (scene.second, scene.manager.level_Objective);
		Assert.Equal ("Now hunt 1 lion", scene.controller.Objective_Msg_t.text);
		Assert.Equal (scene.manager.icon_Pos [0].transform.position, scene.manager.Lion_Iocn.transform.position);
		Assert.False (scene.controller.LevelComplete_Panel.activeSelf);

		// After the hand-off, first is expected to stop raising the giraffe label.
		Kill ("giraffe");
		Assert.Equal ("1", scene.manager.Total_giraffe_t.text);
		Kill ("lion");
		Assert.True (scene.controller.LevelComplete_Panel.activeSelf);
		Assert.False (scene.hiding.activeSelf);
	}
}
