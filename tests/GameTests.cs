/*
 * Plays the game's scenes frame by frame under xUnit and checks what appears, plays and gets
 * saved. The constructor gives each test a fixed start. Input goes in through Scenes.Press,
 * Scenes.Click and Scenes.Wait, and results are read back through GameObject.Find and components.
 * The game's static state is copied into fields before the test touches it, and Dispose puts it
 * back along with PlayerPrefs, the platform, Everyplay and the Engine hooks. Parallel runs are
 * turned off because every test shares these statics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the scenes as the start builds them, and leaves the static state as it found it.
public class GameTests : IDisposable {
	/// <summary>
	/// Indexed by an enemy's currentDirection minus one. The tutorial test shows directions 1 to 4
	/// as left, right, top and down, so A, D, W and S punch those sides in that order.
	/// </summary>
	static readonly KeyCode[] punchKeys = { KeyCode.A, KeyCode.D, KeyCode.W, KeyCode.S };
	/// <summary>
	/// Field initializers run before the constructor body, so these copy the statics before this
	/// test changes them, and Dispose writes them back.
	/// </summary>
	readonly bool showTutorial = tutorialController.showTutorial;
	readonly int backgroundIndex = fondosControllerScript.index;
	readonly object music = dontDestroyOnLoad.instance;

	/// <summary>
	/// Seeding Random with a fixed value makes the game's random choices repeat from run to run,
	/// which the exact waits in the tests rely on.
	/// </summary>
	public GameTests () {
		Scenes.Register();
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("soundEnabled", 1);
		UnityEngine.Random.InitState(3);
	}

	/// <summary>
	/// Destroys every live object and runs a frame before the statics and hooks are reset, so the
	/// next test's scene starts empty.
	/// </summary>
	public void Dispose () {
		foreach (GameObject obj in Engine.objects) UnityEngine.Object.Destroy(obj);
		Engine.Frame();
		tutorialController.showTutorial = showTutorial;
		fondosControllerScript.index = backgroundIndex;
		dontDestroyOnLoad.instance = music;
		PlayerPrefs.DeleteAll();
		Application.platform = RuntimePlatform.WindowsPlayer;
		Engine.quit = false;
		Engine.sceneLoaded = null;
		Everyplay.recording = Everyplay.sharingModalShown = false;
		Everyplay.metadata.Clear();
	}

	/// <summary>
	/// Runs one frame after the load so the scene's objects exist before the caller looks them up.
	/// </summary>
	static void Load (string scene) {
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	/// <summary>
	/// The intro test shows the menu, level 1, loaded by 7.6 seconds, so 8 seconds ends with the
	/// menu in place.
	/// </summary>
	static void ToMenu () {
		Load("Intro");
		Scenes.Wait(8);
	}

	static void StageWithoutTutorial () {
		tutorialController.showTutorial = false;
		Load("Stage");
		Engine.Frame();
	}

	static GameObject Find (string name) {
		return GameObject.Find(name);
	}

	/// <summary>
	/// Scores are shown with two digits, so one point reads "01".
	/// </summary>
	static string Text (string name) {
		return Find(name).GetComponent<EasyFontTextMesh>().Text;
	}

	static bool Playing (string name) {
		return Find(name).GetComponent<AudioSource>().isPlaying;
	}

	/// <summary>
	/// A punched or cleared enemy drops out of this list once its object is gone.
	/// </summary>
	static List<advanceEnemyScript> Enemies () {
		return Engine.objects.Select(o => o.GetComponent<advanceEnemyScript>()).Where(e => e != null).ToList();
	}

	/// <summary>
	/// Gives up after 2000 frames and then asserts, so a condition that never comes fails the test
	/// instead of hanging it. A condition that is already true runs no frame.
	/// </summary>
	static void WaitUntil (Func<bool> condition) {
		for (int frame = 0; frame < 2000 && !condition(); frame++) Engine.Frame();
		Assert.True(condition());
	}

	// waits for an enemy that has made the given steps and punches towards it
	static advanceEnemyScript PunchAfter (int steps) {
		// When several enemies have made this many steps, the first one in Engine.objects is
		// taken.
		WaitUntil(() => Enemies().Any(e => e.stepsDone == steps));
		advanceEnemyScript enemy = Enemies().First(e => e.stepsDone == steps);
		Scenes.Press(punchKeys[enemy.currentDirection - 1]);
		Engine.Frame();
		return enemy;
	}

	[Fact]
	public void IntroShowsTheLogoFadesAndTimesOutIntoTheMenu () {
		// On Windows the logo shows at 0.1 s while IntroFade is partly transparent. The fade is
		// gone by 1.1 s, and the menu is loaded by 7.6 s.
		Load("Intro");
		Scenes.Wait(0.1f);
		Assert.NotNull(Find("Logo"));
		Assert.True(Find("IntroFade").GetComponent<SpriteRenderer>().color.a < 1);
		Scenes.Wait(1);
		Assert.Null(Find("IntroFade"));
		Scenes.Wait(6.5f);
		Assert.Equal(1, Application.loadedLevel);

		// On Android the logo is still absent at 4.9 s and present by 5.1 s.
		Application.platform = RuntimePlatform.Android;
		Load("Intro");
		Scenes.Wait(4.9f);
		Assert.Null(Find("Logo"));
		Scenes.Wait(0.2f);
		Assert.NotNull(Find("Logo"));
	}

	[Fact]
	public void MusicPlaysThroughTheScenesAndTheMenuWelcomes () {
		ToMenu();
		Assert.True(Playing("Music"));
		Assert.True(Playing("Welcome"));
		// Space on the menu loads the stage, level 2, within half a second. The menu music keeps
		// playing next to the stage's Background source.
		Scenes.Press(KeyCode.Space);
		Scenes.Wait(0.5f);
		Assert.Equal(2, Application.loadedLevel);
		Assert.True(Playing("Music"));
		Assert.True(Playing("Background"));
	}

	[Fact]
	public void MusicAndSoundSettingsGatePlay () {
		// With both settings saved as 0 before the menu loads, no music or sound effect plays,
		// even on a landed punch, and the music switch opens on its Off sprite.
		PlayerPrefs.SetInt("musicEnabled", 0);
		PlayerPrefs.SetInt("soundEnabled", 0);
		ToMenu();
		Assert.False(Playing("Music"));
		Assert.False(Playing("Welcome"));
		Assert.NotNull(Find("/MusicButton/Off"));
		StageWithoutTutorial();
		Assert.False(Playing("Background"));
		PunchAfter(2);
		Assert.False(Playing("PunchSprite"));
	}

	[Fact]
	public void MusicSwitchFlipsSpritesSavesAndPauses () {
		ToMenu();
		// Each click toggles the switch. The first shows Off, saves 0 and pauses Music, and the
		// second saves 1 and plays again.
		Scenes.Click("MusicButton");
		Assert.NotNull(Find("/MusicButton/Off"));
		Assert.Null(Find("/MusicButton/On"));
		Assert.Equal(0, PlayerPrefs.GetInt("musicEnabled"));
		Assert.False(Playing("Music"));
		Scenes.Click("MusicButton");
		Assert.Equal(1, PlayerPrefs.GetInt("musicEnabled"));
		Assert.True(Playing("Music"));
	}

	[Fact]
	public void SoundSwitchSavesAndSilencesTheGame () {
		ToMenu();
		Scenes.Click("SoundButton");
		Assert.Equal(0, PlayerPrefs.GetInt("soundEnabled"));
		Assert.NotNull(Find("/SoundButton/Off"));
		Scenes.Click("StartButton");
		Assert.False(Playing("Transition"));
		Scenes.Click("SoundButton");
		Assert.Equal(1, PlayerPrefs.GetInt("soundEnabled"));
	}

	[Fact]
	public void StartButtonFadesIntoTheStageAndEscapeQuits () {
		ToMenu();
		// The fader is partly visible by 0.2 s, and the stage is loaded by 0.4 s.
		Scenes.Click("StartButton");
		Assert.True(Playing("Transition"));
		Scenes.Wait(0.2f);
		Assert.True(Find("Fader").GetComponent<SpriteRenderer>().color.a > 0);
		Scenes.Wait(0.2f);
		Assert.Equal(2, Application.loadedLevel);
		ToMenu();
		Scenes.Press(KeyCode.Escape);
		Assert.True(Engine.quit);
	}

	[Fact]
	public void PhonesShowTheMobileHintsAndPcTheKeys () {
		ToMenu();
		Assert.NotNull(Find("KeysHint"));
		Assert.NotNull(Find("PcOnly"));
		Assert.Null(Find("TapLeftHint"));
		Assert.Null(Find("MobileOnly"));
		// The menu is reloaded under the iPhone platform and given one more frame before the hints
		// are checked.
		Application.platform = RuntimePlatform.IPhonePlayer;
		Load("Menu");
		Engine.Frame();
		Assert.Null(Find("KeysHint"));
		Assert.Null(Find("PcOnly"));
		Assert.NotNull(Find("TapStartHint"));
		Assert.NotNull(Find("MobileOnly"));
	}

	[Fact]
	public void BackgroundAndLevelMusicChangeFromOnePlayToTheNext () {
		// Starting at index 3 shows FondoCalle with music4. After the R restart the next play
		// shows FondoEstacionamiento with music1.
		fondosControllerScript.index = 3;
		StageWithoutTutorial();
		Assert.NotNull(Find("FondoCalle"));
		Assert.Equal("music4", Find("Background").GetComponent<AudioSource>().clip.name);
		Scenes.Press(KeyCode.R);
		Engine.Frame();
		Assert.NotNull(Find("FondoEstacionamiento"));
		Assert.Null(Find("FondoCalle"));
		Assert.Equal("music1", Find("Background").GetComponent<AudioSource>().clip.name);
	}

	[Fact]
	public void TutorialSendsOneEnemyFromEachSideThenTheGameRunsAndLaterPlaysSkipIt () {
		// While the tutorial shows, there is no score. For each hint from StepLeft to StepDown, a
		// single enemy comes from direction 1 to 4, and a second later it is still alone.
		tutorialController.showTutorial = true;
		Load("Stage");
		Assert.Null(Find("CurrentScore"));
		string[] steps = { "StepLeft", "StepRight", "StepTop", "StepDown" };
		for (int step = 0; step < 4; step++) {
			WaitUntil(() => Find(steps[step]) != null && Enemies().Any(e => e.stepsDone == 2));
			Assert.Equal(step + 1, Enemies().Single().currentDirection);
			Scenes.Wait(1);
			Assert.Single(Enemies());
			PunchAfter(2);
		}
		// After the fourth punch the tutorial is gone, the score and menu button show and spawning
		// runs. A restart with R does not bring the tutorial back.
		Assert.Null(Find("Tutorial"));
		Assert.NotNull(Find("CurrentScore"));
		Assert.NotNull(Find("MenuButton"));
		Assert.True(Find("Enemies").GetComponent<spawnEnemies>().running);
		Scenes.Press(KeyCode.R);
		Engine.Frame();
		Assert.Null(Find("Tutorial"));
		Assert.True(Find("Enemies").GetComponent<spawnEnemies>().running);
	}

	[Fact]
	public void WavesSpawnAndStepInEveryTimeToSpawnTicks () {
		// Enemies appear between 0.48 and 0.50 s and again between 1.00 and 1.02 s. By then the
		// first enemy has taken one step.
		StageWithoutTutorial();
		Scenes.Wait(0.48f);
		Assert.Empty(Enemies());
		Scenes.Wait(0.02f);
		advanceEnemyScript first = Enemies().Single();
		Scenes.Wait(0.5f);
		Assert.Single(Enemies());
		Scenes.Wait(0.02f);
		Assert.Equal(2, Enemies().Count);
		Assert.Equal(1, first.stepsDone);
	}

	[Fact]
	public void SpawningComesFasterDownToItsLimit () {
		StageWithoutTutorial();
		// With the player inactive, timeToSpawn drops from 13 to 12 within 5.1 s and is still 12
		// after another 5.1 s.
		Find("Player").SetActive(false);
		spawnEnemies spawner = Find("Enemies").GetComponent<spawnEnemies>();
		spawner.timeToSpawn = 13;
		Scenes.Wait(5.1f);
		Assert.Equal(12, spawner.timeToSpawn);
		Scenes.Wait(5.1f);
		Assert.Equal(12, spawner.timeToSpawn);
	}

	[Fact]
	public void PunchThrowsTheEnemyInReachWithABoomAndACameraMove () {
		StageWithoutTutorial();
		// A landed punch removes the enemy and leaves EnemyDie and Boom. It also puts the camera
		// into a state whose name contains Motion and plays the punch sound.
		advanceEnemyScript enemy = PunchAfter(2);
		Assert.DoesNotContain(enemy, Enemies());
		Assert.NotNull(Find("EnemyDie"));
		Assert.NotNull(Find("Boom"));
		Assert.Contains("Motion", Find("Camera").GetComponent<Animator>().state);
		Assert.True(Playing("PunchSprite"));
		bool effect = false;
		// Alternates the up and down arrows every 0.2 s, at most 20 times, and checks for fxUp or
		// fxDown right after each press.
		for (int punch = 0; punch < 20 && !effect; punch++) {
			Scenes.Press(punch % 2 == 0 ? KeyCode.UpArrow : KeyCode.DownArrow);
			effect = Find("fxUp") != null || Find("fxDown") != null;
			Scenes.Wait(0.2f);
		}
		Assert.True(effect);
	}

	[Fact]
	public void EnemyIsInReachOnlyAfterTwoSteps () {
		StageWithoutTutorial();
		// A punch after one step leaves the enemy standing. At two steps, with vulnerable cleared,
		// a punch 0.3 s later also misses and the score stays at 00.
		advanceEnemyScript enemy = PunchAfter(1);
		Assert.Contains(enemy, Enemies());
		WaitUntil(() => enemy.stepsDone == 2);
		enemy.vulnerable = false;
		Scenes.Wait(0.3f);
		Scenes.Press(punchKeys[enemy.currentDirection - 1]);
		Engine.Frame();
		Assert.Contains(enemy, Enemies());
		Assert.Equal("00", Text("CurrentScore"));
	}

	[Fact]
	public void ScoreAndBestScoreShowOnScreenAndTheBestIsKept () {
		// A best of 5 saved before the restart is shown as 05 after two frames. The next single
		// kill does not replace it.
		StageWithoutTutorial();
		PunchAfter(2);
		Assert.Equal("01", Text("CurrentScore"));
		Assert.Equal("01", Text("BestScore"));
		PlayerPrefs.SetInt("bestScore", 5);
		Scenes.Press(KeyCode.R);
		Engine.Frame();
		Engine.Frame();
		Assert.Equal("05", Text("BestScore"));
		PunchAfter(2);
		Assert.Equal("01", Text("CurrentScore"));
		Assert.Equal("05", Text("BestScore"));
	}

	[Fact]
	public void EnergyBarFillsShakesDrainsAndWhenFullFiresThePower () {
		StageWithoutTutorial();
		energyBar bar = Find("InnerBar").GetComponent<energyBar>();
		// One kill fills the bar to 9 or 10 and shakes its container. Half a second later it has
		// drained to between 1 and 3.
		PunchAfter(2);
		Assert.InRange(bar.counter, 9, 10);
		Assert.Null(Find("PowerEffect"));
		Assert.Equal("shakeEnergy", Find("ContainerBar").GetComponent<Animator>().state);
		Scenes.Wait(0.5f);
		Assert.InRange(bar.counter, 1, 3);
		// Eleven advance messages fill the bar. The next kill then fires the power: the counter is
		// reset to 0, timeToSpawn becomes 26, enemies clear within 0.4 s and spawning runs again
		// 0.4 s later.
		for (int kill = 0; kill < 11; kill++) Find("InnerBar").SendMessage("advance");
		Engine.Frame();
		Assert.True(bar.isFull);
		PunchAfter(2);
		Assert.NotNull(Find("PowerEffect"));
		Assert.Equal("power", Find("Player").GetComponent<Animator>().state);
		Assert.Equal(0, bar.counter);
		Assert.Equal(26, Find("Enemies").GetComponent<spawnEnemies>().timeToSpawn);
		Scenes.Wait(0.4f);
		Assert.Empty(Enemies());
		Scenes.Wait(0.4f);
		Assert.True(Find("Enemies").GetComponent<spawnEnemies>().running);
	}

	[Fact]
	public void EnemyThatReachesThePlayerKillsHimAndGameOverShowsTheScores () {
		StageWithoutTutorial();
		// After one landed punch nothing more is pressed, so the next enemy reaches the player.
		// PlayerDie replaces him and spawning stops.
		PunchAfter(2);
		WaitUntil(() => Find("Player") == null);
		Assert.NotNull(Find("PlayerDie"));
		Assert.False(Find("Enemies").GetComponent<spawnEnemies>().running);
		Scenes.Wait(0.3f);
		Assert.True(Playing("PlayerDie") && Playing("DieSound"));
		Assert.NotNull(Find("Explosion"));
		// The hole and the clearing of enemies come by 0.9 s, and the game-over screen comes by
		// 1.6 s with score and best both 01 and the best saved.
		Scenes.Wait(0.6f);
		Assert.NotNull(Find("Hole"));
		Assert.Empty(Enemies());
		Scenes.Wait(0.7f);
		Assert.NotNull(Find("GameOver"));
		Assert.Null(Find("CurrentScore"));
		Assert.Equal("01", Text("YourScoreText"));
		Assert.Equal("01", Text("BestScoreText"));
		Assert.Equal(1, PlayerPrefs.GetInt("bestScore"));
	}

	[Fact]
	public void TryAgainRestartsTheStageAndTheMenuButtonGoesBack () {
		int loads = 0;
		// Counts scene loads. The stage load is the first, TryAgain the second and Return on the
		// game-over screen the third, with no frame needed after the press.
		Engine.sceneLoaded = name => loads++;
		StageWithoutTutorial();
		WaitUntil(() => Find("TryAgain") != null);
		Scenes.Click("TryAgain");
		Scenes.Wait(0.3f);
		Assert.Equal(2, loads);
		Assert.Null(Find("TryAgain"));
		WaitUntil(() => Find("TryAgain") != null);
		Scenes.Press(KeyCode.Return);
		Assert.Equal(3, loads);
		ToMenu();
		// On the menu Return starts the stage, and Escape there brings back the menu, level 1,
		// within 0.4 s.
		Scenes.Press(KeyCode.Return);
		Scenes.Wait(0.5f);
		Scenes.Press(KeyCode.Escape);
		Scenes.Wait(0.4f);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void RecordingStopsAfterGameOverAndShareOpensTheDialog () {
		StageWithoutTutorial();
		Assert.True(Everyplay.recording);
		WaitUntil(() => Find("GameOver") != null);
		// With no punch landed, the score metadata is 0. It must be stored as a float, because the
		// check compares boxed values.
		Assert.Equal(0f, Everyplay.metadata["score"]);
		// Recording stops, and the share button appears, between 0.96 and 1.0 s after game over.
		Scenes.Wait(0.96f);
		Assert.True(Everyplay.recording);
		Assert.Null(Find("ShareButton"));
		Scenes.Wait(0.04f);
		Assert.False(Everyplay.recording);
		Scenes.Click("ShareButton");
		Assert.True(Everyplay.sharingModalShown);
	}

	[Fact]
	public void ClickThatMissesEveryColliderDoesNothing () {
		ToMenu();
		// A press at (-30, 30) hits no collider. Music stays enabled and playing, and half a
		// second later the menu is still loaded.
		Input.mousePosition = new Vector3(-30, 30, 0);
		Input.mouseDown = true;
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("musicEnabled"));
		Assert.True(Playing("Music"));
		Scenes.Wait(0.5f);
		Assert.Equal(1, Application.loadedLevel);
	}
}
