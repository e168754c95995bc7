// Example: does the engine's part for one level as a scene would; builds it, calls Awake, Start
// and Update, and reads one frame's input a line: tap, hit N, shoot, kill.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scene {
	public static void Main (string[] args) {
		// GameObject.all is static, so it is emptied first, or objects from an earlier call to
		// Main would get this run's messages.
		GameObject.all.Clear();
		// ZombieAI.Start finds the player through this tag.
		GameObject player = new GameObject("player") { tag = "Player" };
		player.transform.position = new Vector3(2, 0, 3);
		FPSPlayer fps = player.AddComponent<FPSPlayer>();
		GameObject gun = new GameObject("gun") { tag = "gun" };
		WeaponBehavior weapon = gun.AddComponent<WeaponBehavior>();
		weapon.bulletsLeft = 30;
		weapon.ammo = 90;
		gun.AddComponent<PlayerWeapons>().CurrentWeaponBehaviorComponent = weapon;
		GameObject prefab = new GameObject("zombie");
		// Out of the registry, the prefab gets no messages and no tag lookup finds it, but
		// Object.Instantiate can still copy its components.
		GameObject.all.Remove(prefab);
		prefab.AddComponent<Animation>();
		prefab.AddComponent<NavMeshAgent>();
		prefab.AddComponent<CapsuleCollider>();
		// True only if some argument is exactly creeping.
		prefab.AddComponent<ZombieAI>()._creeping = Array.IndexOf(args, "creeping") >= 0;
		ZombieAnimations clips = prefab.AddComponent<ZombieAnimations>();
		clips._walk = new AnimationClip { name = "walk" };
		clips._creeping = new AnimationClip { name = "creeping" };
		prefab.AddComponent<ZombieChasing>();
		prefab.AddComponent<ZombieEat>();
		GameObject spawner = new GameObject("spawner");
		spawner.transform.position = new Vector3(10, 0, 5);
		spawner.AddComponent<Instantiate>()._zombie = prefab.transform;
		GameObject game = new GameObject("game");
		game.AddComponent<GameManager>();
		game.AddComponent<level_enemies>().levelenmies = 5;
		GameObject wave = new GameObject("wave 2");
		wave.SetActive(false);
		game.AddComponent<SecondWave>().enemies = wave;
		GameObject prompt = new GameObject("continue"), buttons = new GameObject("menu buttons");
		buttons.SetActive(false);
		menutap menu = game.AddComponent<menutap>();
		menu._countinue = prompt;
		menu.menuButtons = buttons;
		Text ammo = game.AddComponent<Text>();
		game.AddComponent<bultstext>().txt = ammo;
		Slider health = game.AddComponent<Slider>();
		game.AddComponent<healthbar>().slid = health;

		// Every active object gets Awake before any gets Start. The index loop also reaches
		// objects appended to all during a call, which a foreach would reject with an exception.
		foreach(string message in new[] { "Awake", "Start" })
			for(int i = 0; i < GameObject.all.Count; i++)
				if(GameObject.all[i].activeSelf)
					GameObject.all[i].SendMessage(message);
		// The prefab is out of all, so the last entry is taken to be the zombie clone created
		// during Awake or Start.
		GameObject zombie = GameObject.all[GameObject.all.Count - 1];
		string line;
		for(int frame = 1; (line = Console.ReadLine()) != null; frame++) {
			string[] words = line.Split(' ');
			// Reset on every line, so a tap counts for one frame only.
			Input.mouseButton0 = words[0] == "tap";
			if(words[0] == "hit")
				fps.hitPoints -= int.Parse(words[1]);
			if(words[0] == "shoot")
				weapon.bulletsLeft--;
			if(words[0] == "kill")
				GameManager._enemiesKilled++;
			// Objects created during Update are not in this snapshot and first update on the next
			// frame.
			foreach(GameObject g in GameObject.all.ToArray())
				if(g.activeSelf)
					g.SendMessage("Update");
			Console.WriteLine($"{frame}: {(prompt.activeSelf ? "continue" : "menu")}{(buttons.activeSelf ? " buttons" : "")}, {ammo.text}, health {health.value}, kills {GameManager._enemiesKilled}/{GameManager._enemiesToBeKilled}{(wave.activeSelf ? ", wave 2" : "")}, zombie at {zombie.transform.position} {zombie.GetComponent<Animation>().playing} to {zombie.GetComponent<NavMeshAgent>().destination}");
		}
	}
}
