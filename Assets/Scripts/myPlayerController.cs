/*
 * Reads directional input and drives the player's attacks. Update allows a new attack only while
 * the animator is in one of the two stand states, then tries one direction, with left first, then
 * right, up and down. Each attack plays a randomly picked animation and may spawn an effect with
 * its sound. It then places PunchSprite on that side and sends setDirection with a code: 1 left, 2
 * right, 3 up, 4 down.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class myPlayerController : MonoBehaviour
{
	public GameObject player;
	/// <summary>
	/// LeftKey to DownKey are extra bindings; the arrow keys always work as well.
	/// </summary>
	public KeyCode LeftKey;
	public KeyCode RightKey;
	public KeyCode UpKey;
	public KeyCode DownKey;
	public GameObject EnemyDiePrefab;
	/// <summary>
	/// Overwritten in every Update from the animator state.
	/// </summary>
	public bool canPunch;
	public GameObject PunchSprite;
	private Animator animator;
	public AudioSource cuchilloSound;
	public AudioSource disparoSound;
	public GameObject fxDownPrefab;
	public GameObject fxUpPrefab;
	public GameObject fxLeftPrefab;
	public GameObject fxRightPrefab;

	public myPlayerController() {
	}

	public virtual bool random() {
		float value;
		value = UnityEngine.Random.Range(0f, 1f);
		// Gives roughly even odds: true only for values above 0.5 out of 0 to 1.
		return value > 0.5f;
	}

	public virtual int random6() {
		float value;
		value = UnityEngine.Random.Range(0f, 1.5f);
		// Splits 0 to 1.5 into six bands a quarter wide, so each result has about equal odds: 0.6
		// gives 3, 1.1 gives 5 and 1.3 gives 6.
		return value < 0.5f ? value <= 0.25f ? 1 : 2 : value <= 0.75f ? 3 : value < 1f ? 4 : value > 1.25f ? 6 : 5;
	}

	public virtual void Start() {
		animator = (Animator) player.GetComponent("Animator");
		canPunch = true;
	}

	public virtual void Update() {
		// Only the base layer, index 0, is checked.
		bool standing = animator.GetCurrentAnimatorStateInfo(0).IsName("standAnimation");
		if (!standing) {
			standing = animator.GetCurrentAnimatorStateInfo(0).IsName("standAnimationRight");
		}
		canPunch = standing;
		// GetKey reports held keys, so holding a direction repeats the attack each time the
		// animation returns to standing.
		if (Input.GetKey(LeftKey) || Input.GetKey(KeyCode.LeftArrow)) {
			punchLeft();
		} else {
			if (Input.GetKey(RightKey) || Input.GetKey(KeyCode.RightArrow)) {
				punchRight();
			} else {
				if (Input.GetKey(UpKey) || Input.GetKey(KeyCode.UpArrow)) {
					punchUp();
				} else {
					if (Input.GetKey(DownKey) || Input.GetKey(KeyCode.DownArrow)) {
						punchDown();
					}
				}
			}
		}
	}

	public virtual void punchLeft() {
		int random;
		Vector3 position;
		if (!(canPunch)) {
			return;
		}
		random = random6();
		if (random == 1) {
			animator.Play("punchLeftAnimation1");
		}
		if (random == 2) {
			animator.Play("punchLeftAnimation2");
		}
		if (random == 3) {
			animator.Play("punchLeftAnimation3");
		}
		if (random == 4) {
			animator.Play("punchLeftAnimation4");
		}
		// Variant 5 is the only left attack that fires a shot, with its sound and muzzle effect.
		if (random == 5) {
			animator.Play("punchLeftAnimation5");
			if (PlayerPrefs.GetInt("soundEnabled", 99) == 1) {
				disparoSound.Play();
			}
			createShootLeft();
		}
		if (random == 6) {
			animator.Play("punchLeftAnimation6");
		}
		// The hitbox sits 4 units left of the player and is armed with code 1, which
		// canDestroyEnemy turns into MoveLeft.
		position = PunchSprite.transform.localPosition;
		position.x = -4;
		position.y = 0;
		PunchSprite.transform.localPosition = position;
		PunchSprite.SendMessage("setDirection", 1);
	}

	public virtual void punchRight() {
		int random;
		Vector3 position;
		if (!(canPunch)) {
			return;
		}
		random = random6();
		if (random == 1) {
			animator.Play("punchRightAnimation1");
		}
		if (random == 2) {
			animator.Play("punchRightAnimation2");
		}
		if (random == 3) {
			animator.Play("punchRightAnimation3");
		}
		if (random == 4) {
			animator.Play("punchRightAnimation4");
		}
		if (random == 5) {
			animator.Play("punchRightAnimation5");
			if (PlayerPrefs.GetInt("soundEnabled", 99) == 1) {
				disparoSound.Play();
			}
			createShootRight();
		}
		if (random == 6) {
			animator.Play("punchRightAnimation6");
		}
		position = PunchSprite.transform.localPosition;
		// Mirror of punchLeft: the hitbox goes 4 units right and is armed with code 2.
		position.x = 4;
		position.y = 0;
		PunchSprite.transform.localPosition = position;
		PunchSprite.SendMessage("setDirection", 2);
	}

	public virtual void punchDown() {
		GameObject effectStab;
		Vector3 effectStabPosition;
		Vector3 position;
		if (!(canPunch)) {
			return;
		}
		// Here the stab effect and knife sound come with downAnimation2, the false branch; in
		// punchUp they come with upAnimation1, the true branch.
		if (random()) {
			animator.Play("downAnimation1");
		} else {
			animator.Play("downAnimation2");
			// GetInt without a default reads a missing key as 0, so sound stays off unless
			// soundEnabled is 1.
			if (PlayerPrefs.GetInt("soundEnabled") == 1) {
				cuchilloSound.Play();
			}
			effectStab = UnityEngine.Object.Instantiate(fxDownPrefab);
			effectStab.transform.parent = gameObject.transform;
			effectStabPosition = new Vector3(0.8f, 5.4f, 0f);
			effectStab.transform.localPosition = effectStabPosition;
		}
		position = PunchSprite.transform.localPosition;
		position.x = 0;
		// The hitbox goes 3.5 units below the player and is armed with code 4.
		position.y = -3.5f;
		PunchSprite.transform.localPosition = position;
		PunchSprite.SendMessage("setDirection", 4);
	}

	public virtual void punchUp() {
		GameObject effectStab;
		Vector3 effectStabPosition;
		Vector3 position;
		if (!(canPunch)) {
			return;
		}
		if (random()) {
			animator.Play("upAnimation1");
			if (PlayerPrefs.GetInt("soundEnabled") == 1) {
				cuchilloSound.Play();
			}
			effectStab = UnityEngine.Object.Instantiate(fxUpPrefab);
			effectStab.transform.parent = gameObject.transform;
			effectStabPosition = new Vector3(2.1f, 5.3f, 0f);
			effectStab.transform.localPosition = effectStabPosition;
		} else {
			animator.Play("upAnimation2");
		}
		position = PunchSprite.transform.localPosition;
		position.x = 0;
		// The hitbox goes 3.5 units above the player and is armed with code 3.
		position.y = 3.5f;
		PunchSprite.transform.localPosition = position;
		PunchSprite.SendMessage("setDirection", 3);
	}

	public virtual void createShootRight() {
		GameObject effectShoot;
		Vector3 effectShootPosition;
		// The effect is made a child of this object before it is placed in local space, so it
		// moves with the player; left and right shots differ only in x, 5.4 versus -5.4.
		effectShoot = UnityEngine.Object.Instantiate(fxRightPrefab);
		effectShoot.transform.parent = gameObject.transform;
		effectShootPosition = new Vector3(5.4f, 5.3f, 0f);
		effectShoot.transform.localPosition = effectShootPosition;
	}

	public virtual void createShootLeft() {
		GameObject effectShoot;
		Vector3 effectShootPosition;
		effectShoot = UnityEngine.Object.Instantiate(fxLeftPrefab);
		effectShoot.transform.parent = gameObject.transform;
		effectShootPosition = new Vector3(-5.4f, 5.3f, 0f);
		effectShoot.transform.localPosition = effectShootPosition;
	}

}
