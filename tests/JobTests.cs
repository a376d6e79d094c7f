// One class: the engine's state is static.
using ELETD_UI;
using EleTD;
using TDTK;
using UnityEngine;
using Xunit;

public class JobTests {
	/// <summary>
	/// Each case puts the creep on one axis from the tower at zero, with the same height of 3 in
	/// every case, so only x and z differ.
	/// </summary>
	[Theory]
	[InlineData(1, 0, "NE")]
	[InlineData(0, -1, "SE")]
	[InlineData(-1, 0, "SW")]
	[InlineData(0, 1, "NW")]
	public void TowerFacesItsTarget(float x, float z, string sprite) {
		Assert.Equal(sprite, Program.Tower(new Vector3(x, 3, z)).spRenderer.sprite.name);
	}

	[Fact]
	public void TowerWithoutTargetLeavesItsSprite() {
		ELETD_TowerSprite tower = Program.Tower(new Vector3(1, 0, 0));
		// Clearing the target before a second Update checks that the sprite picked by the first
		// Update stays.
		tower.gameObject.GetComponent<UnitTower>().target = null;
		tower.Update();
		Assert.Equal("NE", tower.spRenderer.sprite.name);
	}

	[Fact]
	public void LevelWakes() {
		GameObject scene = Program.Scene("Level2", 1);
		scene.GetComponent<ExtrasControl>().loadAudioManager = true;
		// Slowing time before Awake lets the test see that waking sets the time scale back to 1.
		Time.timeScale = 0.3f;
		scene.SendMessage("Awake");
		Assert.Same(scene.GetComponent<ExtrasControl>(), ExtrasControl.instance);
		Assert.Equal(60, Application.targetFrameRate);
		Assert.Equal(0.015f, Time.fixedDeltaTime);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(scene.GetComponent<ResourceManager>().initiated && ObjectPoolManager.initiated);
	}

	[Fact]
	public void LevelLoadsOnlyNamedLevelsSlowly() {
		// Starts with an empty next scene: with empty names neither load may change the level or
		// the time scale, while a named scene loads and sets 0.3.
		Program.Scene("", 1);
		string before = Application.loadedLevelName;
		ExtrasControl.LoadNextScene();
		ExtrasControl.LoadMainMenu();
		ExtrasControl.instance.mainMenu = "";
		ExtrasControl.LoadMainMenu();
		Assert.Equal(before, Application.loadedLevelName);
		Assert.Equal(1f, Time.timeScale);
		ExtrasControl.instance.nextScene = "Level2";
		ExtrasControl.LoadNextScene();
		Assert.Equal("Level2", Application.loadedLevelName);
		Assert.Equal(0.3f, Time.timeScale);
	}

	[Theory]
	[InlineData(3, 0, 10.2f, 269)]
	[InlineData(3, 2, 10.2f, 207)]
	[InlineData(3, 0, 90f, 0)]
	[InlineData(56, 3, 10.2f, 150)]
	public void WaveScoreBonus(int wave, int missed, float duration, int bonus) {
		// Wakes a scene at difficulty 1.5 first, so that a score manager instance exists before
		// the score is built.
		Program.Scene("", 1.5f);
		Assert.Equal(bonus, new WaveScore(wave, 100, missed, duration).totalBonus);
	}
}
