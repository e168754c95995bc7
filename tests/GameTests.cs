/*
 * Runs Scene.Main on scripted console input and checks the printed frame lines, then looks at the
 * objects the run left in GameObject.all.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the scripts share static state, so these must not run in parallel.
public class GameTests {
	static string[] Play (string input, params string[] args) {
		Console.SetIn(new StringReader(input));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Scene.Main(args);
		return output.ToString().Split('\n');
	}

	[Fact]
	public void LevelPlaysFrameByFrame () {
		// Non-zero on purpose: frame 1 expects 0 kills, so the count must be reset before the
		// first frame prints.
		GameManager._enemiesKilled = 3;
		// Frame 1 is empty, 2 and 3 tap, 4 hits for 12 (health 100 to 88), 5 shoots (bullets 30 to
		// 29), then one kill a frame.
		string[] frames = Play("\ntap\ntap\nhit 12\nshoot\nkill\nkill\nkill\nkill\nkill\n");
		const string zombie = ", zombie at (10, 0, 5) walk to (2, 0, 3)";
		Assert.Equal("1: continue, Bults : 30 / 90, health 100, kills 0/5" + zombie, frames[0]);
		Assert.Equal("2: menu buttons, Bults : 30 / 90, health 100, kills 0/5" + zombie, frames[1]);
		// The second tap must print the same as the first; Substring(1) drops the differing frame
		// digit.
		Assert.Equal(frames[1].Substring(1), frames[2].Substring(1));
		Assert.Equal("5: menu buttons, Bults : 29 / 90, health 88, kills 0/5" + zombie, frames[4]);
		Assert.Equal("9: menu buttons, Bults : 29 / 90, health 88, kills 4/5" + zombie, frames[8]);
		Assert.Equal("10: menu buttons, Bults : 29 / 90, health 88, kills 5/5, wave 2" + zombie, frames[9]);
	}

	[Fact]
	public void CreepingZombieCrawls () {
		Assert.EndsWith("creeping to (2, 0, 3)", Play("\n", "creeping")[0]);
		CapsuleCollider capsule = GameObject.all[^1].GetComponent<CapsuleCollider>();
		Assert.Equal((2, "(0, 0.5, 0)", 2.4f), (capsule.direction, capsule.center.ToString(), capsule.height));
	}

	[Fact]
	public void SpawnedZombieEats () {
		Play("");
		GameObject zombie = GameObject.all[^1];
		// The scene sets no eat clip, so the test adds one before calling zombieEating.
		zombie.GetComponent<ZombieAnimations>()._eat = new AnimationClip { name = "eat" };
		zombie.GetComponent<ZombieEat>().zombieEating();
		Assert.Equal("eat", zombie.GetComponent<Animation>().playing);
	}

	[Fact]
	public void MenuSkipsThePromptAfterALevelLoad () {
		GameManager._levelload = true;
		menutap menu = new GameObject("menu").AddComponent<menutap>();
		menu._countinue = new GameObject("continue");
		menu.gameObject.SendMessage("Start");
		Assert.False(menu._countinue.activeSelf);
	}
}
