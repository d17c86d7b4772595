// The Unity player's part: the three scenes built in code (no scene files), wired as the scripts read
// them, and the input of one frame. Art and sounds are empty placeholders.
using UnityEngine;

/// <summary>
/// Scene builders run inside Engine.Load while its building flag is set, so nothing made here is
/// awoken on creation; once the builder returns, Load activates each active root, so every field
/// wired below is set before any Awake or Start.
/// </summary>
public static class Scenes {

	/// <summary>
	/// Registration order gives the build indices Intro 0, Menu 1 and Stage 2; Program loads index
	/// 0.
	/// </summary>
	public static void Register () {
		Engine.AddScene("Intro", Intro);
		Engine.AddScene("Menu", Menu);
		Engine.AddScene("Stage", Stage);
	}

	/// <summary>
	/// Runs seconds divided by the fixed 0.02 step, rounded half to even: 1 gives 50 frames and
	/// 0.01 gives 0, so a wait under a frame does nothing; it stops early once Engine.quit is set.
	/// </summary>
	public static void Wait (float seconds) {
		for (int frame = 0; frame < System.Math.Round(seconds / Time.deltaTime) && !Engine.quit; frame++) Engine.Frame();
	}

	/// <summary>
	/// Frame clears Input.keys at its end, so the key is down for exactly this one frame.
	/// </summary>
	public static void Press (KeyCode key) {
		Input.keys.Add(key);
		Engine.Frame();
	}

	/// <summary>
	/// A name starting with a slash is taken as a path from a root, and only active objects are
	/// found. The mouse sits on the target's world position and is down for one frame; true only
	/// means the object was found.
	/// </summary>
	public static bool Click (string name) {
		GameObject target = GameObject.Find(name);
		if (target == null) return false;
		Input.mousePosition = target.transform.position;
		Input.mouseDown = true;
		Engine.Frame();
		return true;
	}

	/// <summary>
	/// The parent is set before localPosition because the parent setter keeps the world position; x
	/// and y then become an offset from the parent, so On under MusicButton at (10, -8) lands at
	/// world (10, -8).
	/// </summary>
	static GameObject Make (string name, GameObject parent = null, float x = 0, float y = 0) {
		GameObject made = new GameObject(name);
		if (parent != null) made.transform.parent = parent.transform;
		made.transform.localPosition = new Vector3(x, y, 0);
		return made;
	}

	/// <summary>
	/// An object deactivated while the scene is built is skipped by Load, and it gets its Awake and
	/// entry animation only when it is activated later.
	/// </summary>
	static GameObject Inactive (GameObject made) {
		made.SetActive(false);
		return made;
	}

	static AudioSource Sound (GameObject owner, string clip) {
		AudioSource source = owner.AddComponent<AudioSource>();
		source.clip = new AudioClip { name = clip };
		return source;
	}

	static BoxCollider2D Box (GameObject owner, float size) {
		BoxCollider2D box = owner.AddComponent<BoxCollider2D>();
		box.size = new Vector2(size, size);
		return box;
	}

	/// <summary>
	/// A state missing from lengths holds, so its events fire once; each event is (state, seconds
	/// into that state, message sent to the object's MonoBehaviours).
	/// </summary>
	static Animator Animate (GameObject owner, string entry, params (string state, float time, string method)[] events) {
		Animator animator = owner.AddComponent<Animator>();
		animator.entry = entry;
		animator.events.AddRange(events);
		return animator;
	}

	static GameObject Camera () {
		GameObject camera = Make("Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		return camera;
	}

	/// <summary>
	/// The Fader child starts fully transparent, with alpha 0.
	/// </summary>
	static GameObject Transition (string sceneName) {
		GameObject transition = Make("Transition");
		GameObject fader = Make("Fader", transition);
		fader.AddComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0);
		transitionToScene script = transition.AddComponent<transitionToScene>();
		script.sceneName = sceneName;
		script.fader = fader;
		return transition;
	}

	// an effect that its animation destroys at its end
	static GameObject Effect (string name, float length) {
		GameObject effect = Make(name);
		effect.AddComponent<SelfDestroyer>();
		// The play state has no length, so destroy is sent once; because the result is a prefab,
		// only copies made by Instantiate ever run it.
		Animate(effect, "play", ("play", length, "destroy"));
		return Engine.Prefab(effect);
	}

	static GameObject Text (string name, GameObject parent, float x, float y) {
		GameObject text = Make(name, parent, x, y);
		text.AddComponent<setText>();
		text.AddComponent<EasyFontTextMesh>();
		return text;
	}

	static void Intro () {
		Camera();
		GameObject music = Make("Music");
		// Menu's music switch finds this object by name, so it has to be active and still present
		// when Menu is built.
		music.AddComponent<autoplay>().audio = Sound(music, "music");
		music.AddComponent<dontDestroyOnLoad>();
		GameObject logo = Make("Logo");
		logo.AddComponent<SpriteRenderer>();
		Make("Wait").AddComponent<waitOnlyOnMobile>().logo = logo;
		GameObject fade = Make("IntroFade");
		fade.AddComponent<SpriteRenderer>();
		fade.AddComponent<fadeIntroEffect>().fadeValue = 1;
		GameObject intro = Make("Intro");
		intro.AddComponent<setMaxFPS>();
		intro.AddComponent<transitionTimeOut>().transitionToTapScreenGameObject = Transition("Menu");
		// DoTransition goes to the Intro object's MonoBehaviours once the intro state passes 7
		// seconds, about 350 frames.
		Animate(intro, "intro", ("intro", 7, "DoTransition"));
	}

	static void Switch (string name, float x, bool isMusic) {
		// Each switch is a 2-unit box at y -8, and its On and Off children sit at the switch's own
		// position.
		GameObject button = Make(name, null, x, -8);
		Box(button, 2);
		musicClickHandler handler = button.AddComponent<musicClickHandler>();
		handler.isMusic = isMusic;
		handler.enabledSprite = Make("On", button);
		handler.disabledSprite = Make("Off", button);
		if (isMusic) button.AddComponent<musicController>().audio = GameObject.Find("Music").GetComponent<AudioSource>();
		else button.AddComponent<soundController>();
	}

	static void Menu () {
		Camera();
		GameObject welcome = Make("Welcome");
		welcome.AddComponent<autoplaySound>().audio = Sound(welcome, "welcome");
		Switch("MusicButton", 10, true);
		Switch("SoundButton", 14, false);
		GameObject transition = Transition("Stage");
		// One transition, with its tap sound, is held by both startGame and advanceOnKeyDown.
		transition.GetComponent<transitionToScene>().sound = Sound(transition, "tap");
		GameObject start = Make("StartButton", null, 0, -4);
		Box(start, 4);
		start.AddComponent<startGame>().transitionToTapScreen = transition;
		GameObject keys = Make("Keys");
		keys.AddComponent<advanceOnKeyDown>().transitionToTapScreen = transition;
		keys.AddComponent<quitOnEscape>();
		keys.AddComponent<clickHandler>();
		GameObject hints = Make("Hints");
		showOnlyMobile mobile = hints.AddComponent<showOnlyMobile>();
		mobile.showMobile1 = Make("TapLeftHint", hints);
		mobile.showMobile2 = Make("TapRightHint", hints);
		mobile.showMobile3 = Make("TapStartHint", hints);
		mobile.showPC1 = Make("KeysHint", hints);
		Make("PcOnly").AddComponent<activateOnPC>();
		Make("MobileOnly").AddComponent<deactiveOnPC>();
		Make("Clouds", null, 0, 12).AddComponent<motionHorizontal>().speedX = 2;
		// Walker is built in the scene and then made a prefab, so Load never activates it; only
		// copies made from EnemyPrefab are updated, and each copy's walk event sends destroy after
		// 10 seconds.
		GameObject walker = Make("Walker", null, -60, -12);
		walker.AddComponent<motionHorizontal>().speedX = 8;
		walker.AddComponent<randomRotation>();
		walker.AddComponent<SelfDestroyer>();
		Animate(walker, "walk", ("walk", 10, "destroy"));
		GameObject front = Make("FrontEnemies");
		spawnFrontEnemy spawner = front.AddComponent<spawnFrontEnemy>();
		spawner.EnemyPrefab = Engine.Prefab(walker);
		spawner.LayerGameObject = front;
		spawner.timeToSpawn = 3;
	}

	/// <summary>
	/// Instantiate points every field that refers inside the prefab at the matching copy, so each
	/// enemy's scripts hold their own Shape, Sprite and Animator.
	/// </summary>
	static GameObject Enemy () {
		GameObject enemy = Make("Enemy");
		GameObject shape = Make("Shape", enemy);
		GameObject sprite = Make("Sprite", enemy);
		// The enemy tag and the box are on Shape, not on the root.
		shape.tag = "enemy";
		Box(shape, 3);
		shape.AddComponent<advanceEnemyScript>().animator = Animate(sprite, "enemyStandAnimation");
		shape.AddComponent<canHideSprite>().sprite = sprite;
		sprite.AddComponent<SpriteRenderer>();
		sprite.AddComponent<folowSprite>().enemyShape = shape;
		advanceProxy proxy = enemy.AddComponent<advanceProxy>();
		proxy.enemyShape = shape;
		proxy.enemySprite = sprite;
		enemy.AddComponent<canStop>().enemySprite = sprite;
		return Engine.Prefab(enemy);
	}

	static GameObject EnemyDie () {
		GameObject die = Make("EnemyDie");
		die.AddComponent<@throw>();
		die.AddComponent<fixPosition>();
		Animate(die, "enemyLeft");
		return Engine.Prefab(die);
	}

	static GameObject Boom () {
		// Components added after Effect go onto a root that is already out of the scene, so they
		// appear only in copies.
		GameObject boom = Effect("Boom", 0.5f);
		boom.AddComponent<ParticleSystem>();
		boom.AddComponent<Renderer>();
		boom.AddComponent<toFront>();
		boom.AddComponent<randomRotation>();
		return boom;
	}

	static GameObject PowerEffect () {
		GameObject power = Make("PowerEffect");
		// Each EnemyDie call builds a separate prefab: this one belongs to the power effect, and
		// the player and its punch share another.
		power.AddComponent<StageEnemiesController>().EnemyDiePrefab = EnemyDie();
		power.AddComponent<SelfDestroyer>();
		// These are sent in time order on the frames that cross 0.3, 0.6 and 0.8 seconds, about
		// frames 15, 30 and 40 of the state; destroy comes last.
		Animate(power, "power", ("power", 0.3f, "destroyAllEnemiesFromPrefab"), ("power", 0.6f, "restartWalking"), ("power", 0.8f, "destroy"));
		return Engine.Prefab(power);
	}

	static GameObject Background (string name) {
		GameObject background = Make(name);
		background.AddComponent<SpriteRenderer>();
		return Engine.Prefab(background);
	}

	static void Stage () {
		GameObject camera = Camera();
		Animator cameraAnimator = Animate(camera, "idle");
		// Each camera motion returns to idle 0.3 seconds after it is played; a state not listed
		// here would hold.
		foreach (string motion in new[] { "moveRightMotion", "moveLeftMotion", "moveUpMotion", "moveDownMotion", "shakeMotion", "zoomMotion" }) cameraAnimator.lengths[motion] = 0.3f;
		camera.AddComponent<cameraMotion>().animator = cameraAnimator;

		GameObject stage = Make("Stage");
		GameObject enemies = Make("Enemies", stage);
		GameObject tutorial = Make("Tutorial");
		stage.AddComponent<LevelRestarter>();
		stage.AddComponent<tutorialController>().tutorial = tutorial;
		stage.AddComponent<onInit>();
		stage.AddComponent<restartWithKyeboard>().RestartKey = KeyCode.R;
		spawnEnemies spawner = enemies.AddComponent<spawnEnemies>();
		spawner.prefab = Enemy();
		spawner.stage = stage;
		spawner.tutorial = tutorial;
		spawner.timeToSpawn = 25;
		spawner.timeToDecreaseTimeToSpawn = 250;
		spawner.limitOfTimeToSpawn = 12;

		GameObject background = Make("Background");
		fondosControllerScript backgrounds = background.AddComponent<fondosControllerScript>();
		backgrounds.FondoEstacionamiento = Background("FondoEstacionamiento");
		backgrounds.FondoCementerio = Background("FondoCementerio");
		backgrounds.FondoPlaza = Background("FondoPlaza");
		backgrounds.FondoCalle = Background("FondoCalle");
		MusicControllerByLevel levelMusic = background.AddComponent<MusicControllerByLevel>();
		levelMusic.music1 = new AudioClip { name = "music1" };
		levelMusic.music2 = new AudioClip { name = "music2" };
		levelMusic.music3 = new AudioClip { name = "music3" };
		levelMusic.music4 = new AudioClip { name = "music4" };
		background.AddComponent<AudioSource>();
		// Hole starts inactive under Background and is handed to BackgroundHoleController on
		// PlayerDie.
		GameObject hole = Inactive(Make("Hole", background));

		GameObject scoreManagerObject = Make("ScoreManager");
		GameObject currentScore = Text("CurrentScore", null, 0, 14);
		GameObject bestScore = Text("BestScore", null, 12, 14);
		ScoreManager scoreManager = scoreManagerObject.AddComponent<ScoreManager>();
		scoreManager.scoreObject = currentScore;
		scoreManager.bestScoreObject = bestScore;

		GameObject transition = Transition("Menu");
		GameObject menuButton = Make("MenuButton", null, 20, 14);
		Box(menuButton, 2);
		menuButton.AddComponent<sendActionOnClick>();
		menuButton.AddComponent<goToMenu>().transitionObject = transition;
		menuButton.AddComponent<doClickOnEscape>();

		GameObject containerBar = Make("ContainerBar", null, -20, 14);
		containerBar.AddComponent<shakeEffect>();
		// shakeEnergy returns to idle 0.3 seconds after it is played.
		Animate(containerBar, "idle").lengths["shakeEnergy"] = 0.3f;
		GameObject innerBar = Make("InnerBar", containerBar);
		GameObject power = Make("Power");
		energyBar bar = innerBar.AddComponent<energyBar>();
		bar.powerActivator = power;
		bar.containerBar = containerBar;

		GameObject player = Make("Player", null, -11.48f, -1.54f);
		GameObject punch = Make("PunchSprite", player);
		player.AddComponent<SpriteRenderer>();
		Animator playerAnimator = Animate(player, "standAnimation");
		// Twelve punch states, Left and Right 1 to 6, and the five states set after the loop each
		// return to standAnimation after 0.2 seconds, about 10 frames.
		foreach (string side in new[] { "Left", "Right" }) {
			for (int i = 1; i <= 6; i++) playerAnimator.lengths["punch" + side + "Animation" + i] = 0.2f;
		}
		foreach (string state in new[] { "downAnimation1", "downAnimation2", "upAnimation1", "upAnimation2", "power" }) playerAnimator.lengths[state] = 0.2f;
		myPlayerController controller = player.AddComponent<myPlayerController>();
		controller.player = player;
		controller.LeftKey = KeyCode.A;
		controller.RightKey = KeyCode.D;
		controller.UpKey = KeyCode.W;
		controller.DownKey = KeyCode.S;
		controller.EnemyDiePrefab = EnemyDie();
		controller.PunchSprite = punch;
		controller.cuchilloSound = Sound(Make("Knife", player), "knife");
		controller.disparoSound = Sound(Make("Shot", player), "shot");
		controller.fxDownPrefab = Effect("fxDown", 0.3f);
		controller.fxUpPrefab = Effect("fxUp", 0.3f);
		controller.fxLeftPrefab = Effect("fxLeft", 0.3f);
		controller.fxRightPrefab = Effect("fxRight", 0.3f);
		// PlayerDie starts inactive at Player's start point; activating it plays its die entry
		// from time 0.
		GameObject playerDie = Inactive(Make("PlayerDie", null, -11.48f, -1.54f));
		collisionChecker checker = player.AddComponent<collisionChecker>();
		checker.player = player;
		checker.playerDie = playerDie;
		checker.enemies = enemies;
		player.AddComponent<detectCollisionWithEnemy>();
		player.AddComponent<returntoCenter>();
		Box(player, 2);
		canDestroyEnemy puncher = punch.AddComponent<canDestroyEnemy>();
		// The punch reuses the player's EnemyDie prefab.
		puncher.EnemyDiePrefab = controller.EnemyDiePrefab;
		puncher.CameraMotion = camera;
		puncher.BoomExplosion = Boom();
		puncher.enemies = enemies;
		puncher.bar = innerBar;
		puncher.scoreManager = scoreManagerObject;
		Box(punch, 2);
		// This AudioSource is kept in no field, so scripts on PunchSprite can reach it only by
		// lookup; the same holds for Power's sound below.
		Sound(punch, "punch");

		activatePower activator = power.AddComponent<activatePower>();
		activator.player = player;
		activator.powerPrefab = PowerEffect();
		activator.cameraMotion = camera;
		activator.enemiesGameObject = enemies;
		activator.innerEnergyBar = innerBar;
		Sound(power, "power");

		tutorialEnemiesController steps = tutorial.AddComponent<tutorialEnemiesController>();
		steps.enemies = enemies;
		steps.currentScore = currentScore;
		steps.scoreManager = scoreManagerObject;
		steps.menu = menuButton;
		steps.bestScore = bestScore;
		steps.containerBar = containerBar;
		steps.stepLeft = Make("StepLeft", tutorial);
		steps.stepRight = Make("StepRight", tutorial);
		steps.stepTop = Make("StepTop", tutorial);
		steps.stepDown = Make("StepDown", tutorial);

		// ShareButton is inactive on its own as well, so activating GameOver alone leaves it
		// hidden.
		GameObject gameOver = Inactive(Make("GameOver", null, 0, 6));
		setScoreAndStopRecording scores = gameOver.AddComponent<setScoreAndStopRecording>();
		scores.bestScoreText = Text("BestScoreText", gameOver, 4, 2);
		scores.yourScoreText = Text("YourScoreText", gameOver, -4, 2);
		scores.shareButton = Inactive(Make("ShareButton", gameOver, 6, -4));
		Box(scores.shareButton, 2);
		scores.shareButton.AddComponent<sendActionOnClick>();
		scores.shareButton.AddComponent<openShareDialog>();
		gameOver.AddComponent<hideCurrenScore>().currentScore = currentScore;
		GameObject tryAgainButton = Make("TryAgain", gameOver, -6, -4);
		Box(tryAgainButton, 2);
		tryAgainButton.AddComponent<sendActionOnClick>();
		tryAgain again = tryAgainButton.AddComponent<tryAgain>();
		again.stage = stage;
		again.audioSource = Sound(tryAgainButton, "tap");

		// playLoseSound fires on the first Advance after activation because its time is 0; both
		// 0.1 events go out on one frame in list order, and showGameOverScreen comes about 75
		// frames in.
		Animate(playerDie, "die", ("die", 0, "playLoseSound"), ("die", 0.1f, "playDeadSound"), ("die", 0.1f, "stopEnemies"),
			("die", 0.2f, "createExplision"), ("die", 0.2f, "cameraShake"), ("die", 0.5f, "cameraZoom"),
			("die", 0.6f, "showBackgroundHole"), ("die", 0.8f, "destroyAllEnemies"), ("die", 1.5f, "showGameOverScreen"));
		// Receivers of the die events must sit on PlayerDie itself, because SendMessage only calls
		// that object's MonoBehaviours.
		playerDie.AddComponent<playSound>().onLose = Sound(playerDie, "lose");
		GameObject dieSound = Make("DieSound", playerDie);
		// DieSound is a child, so the die clip has its own AudioSource, apart from the lose one on
		// PlayerDie.
		Sound(dieSound, "die");
		playerDie.AddComponent<DeadSoundPlayer>().dieSound = dieSound;
		playerDie.AddComponent<stopEnemiesWalking>().enemies = enemies;
		playerDie.AddComponent<createDieExplosion>().explosionPrefab = Effect("Explosion", 0.5f);
		playerDie.AddComponent<createExplisionEffect>().cameraMotion = camera;
		playerDie.AddComponent<BackgroundHoleController>().backgroundHoleObject = hole;
		playerDie.AddComponent<EnemyGroupDestroyer>().enemies = enemies;
		showGameOverScreenOnDie showGameOver = playerDie.AddComponent<showGameOverScreenOnDie>();
		showGameOver.gameOver = gameOver;
		showGameOver.scoreManager = scoreManagerObject;
	}
}
