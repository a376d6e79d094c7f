// The start: plays the engine's part for one scene.
using UnityEngine;
using ELETD_UI;
using EleTD;
using TDTK;

public static class Program {
	/// <summary>
	/// Adds three managers to one object, sets the next scene and the difficulty, then sends Awake
	/// by hand, since AddComponent here runs no Awake.
	/// </summary>
	public static GameObject Scene(string nextScene, float difficulty) {
		GameObject scene = new GameObject("Scene");
		scene.AddComponent<ResourceManager>();
		scene.AddComponent<ExtrasControl>().nextScene = nextScene;
		scene.AddComponent<EleScoreManager>().difficultyMultiplier = difficulty;
		// Comes after the fields are set so that Awake already sees them.
		scene.SendMessage("Awake");
		return scene;
	}

	public static ELETD_TowerSprite Tower(Vector3 creep) {
		GameObject tower = new GameObject("Tower");
		tower.AddComponent<SpriteRenderer>();
		Unit target = new GameObject("Creep").AddComponent<Unit>();
		// The tower's own position stays at zero, so this position is also the direction from the
		// tower to the creep.
		target.transform.position = creep;
		tower.AddComponent<UnitTower>().target = target;
		ELETD_TowerSprite sprite = tower.AddComponent<ELETD_TowerSprite>();
		sprite.NW = new Sprite { name = "NW" };
		sprite.NE = new Sprite { name = "NE" };
		sprite.SE = new Sprite { name = "SE" };
		sprite.SW = new Sprite { name = "SW" };
		tower.SendMessage("Awake");
		// One Update after Awake lets the renderer take the sprite that was picked for that
		// direction.
		tower.SendMessage("Update");
		return sprite;
	}

	public static void Main() {
		Scene("Level2", 1.5f);
		System.Console.WriteLine("Tower sprite: " + Tower(new Vector3(5, 0, 1)).spRenderer.sprite.name);
		// At the difficulty of 1.5 set above, the tests expect a bonus of 269 for these arguments.
		System.Console.WriteLine("Wave bonus: " + new WaveScore(3, 100, 0, 10.2f).totalBonus);
		ExtrasControl.LoadNextScene();
		System.Console.WriteLine("Loaded: " + Application.loadedLevelName + " at time scale " + Time.timeScale);
	}
}
