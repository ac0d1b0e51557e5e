/*
 * Shows each hit as a floating number built from per-digit sprites, rolls for a critical hit, and
 * adds the hit's value to the game score. hit_damage_view is the entry point: it reads the static
 * damage_count, may scale it and start the critical banner, camera shake and boss hit effect, then
 * claims the first of nine pooled number objects whose busy flag is clear. That object is placed
 * at a fixed spawn point, its six digit renderers are filled from the decimal string, and it is
 * launched with a random velocity. A per-slot coroutine then adds heavy gravity and, after 0.3 s,
 * hides the object, clears its flag and fades its digits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Every public reference below has to be wired in the Inspector, because none is looked up at run
/// time. Start must have run before hit_damage_view is first called, since the cached waits, scale
/// vectors and the transparent colour are only created there. Coroutines started here belong to
/// this component, so its GameObject has to stay active while numbers are in flight: if it is
/// deactivated, pending release coroutines stop and their busy flags stay set.
/// </summary>
public class hit_damage_script_f_2 : MonoBehaviour {

	/// <summary>
	/// Slot 1 of the nine pooled damage numbers. Each slot is one GameObject with a Rigidbody2D and
	/// six digit places: ones, tens, hundreds, thousands, ten-thousands and hundred-thousands. Each
	/// place is a SpriteRenderer paired with the sprite_script whose sprite_img array supplies its
	/// digit images. The code reaches each place only through its field, so the order of digits on
	/// screen depends only on how these fields are wired in the Inspector.
	/// </summary>
	public GameObject hit_damage_num_1_obj;
	/// <summary>
	/// Receives the launch velocity in hit_damage_view and the gravityScale changes in the release
	/// coroutine. Its velocity is not cleared on release; it is only overwritten at the next launch
	/// of this slot.
	/// </summary>
	public Rigidbody2D hit_damage_num_1_Rigidbody2D;
	/// <summary>
	/// Ones place. It is visible whenever the slot is shown, even for a value of 0, because every
	/// magnitude branch in hit_damage_view gives it the hit colour.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
	/// <summary>
	/// sprite_img is indexed directly by the digit value, so it needs the images for 0 through 9 at
	/// indices 0 through 9. In the single-digit case the index is damage_count itself rather than a
	/// parsed character.
	/// </summary>
	public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;
	/// <summary>
	/// Tens place. It is shown for values of 10 and up; for smaller values it is made transparent
	/// with color_0 rather than deactivated, so its last sprite stays assigned but is not seen.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
	/// <summary>
	/// Hundreds place, shown from 100 up; like the other upper places, its sprite_img is indexed by
	/// a single parsed character of the damage string.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
	/// <summary>
	/// Thousands place, shown from 1000 up.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
	/// <summary>
	/// Ten-thousands place, shown from 10000 up.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
	/// <summary>
	/// Hundred-thousands place, the highest one; it is shown only by the top magnitude branch, for
	/// values of 100000 and up.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 2, wired the same way as slot 1. hit_damage_view tries slots in order from 1 to 9, so
	/// slot 2 is only used while slot 1 is still in flight.
	/// </summary>
	public GameObject hit_damage_num_2_obj;
	public Rigidbody2D hit_damage_num_2_Rigidbody2D;
	public SpriteRenderer hit_damage_num_2_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_2_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_2_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_2_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_2_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_2_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_2_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_2_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_2_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_2_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_2_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_2_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 3; taken while slots 1 and 2 are both busy, that is, for the third number launched
	/// inside one 0.3 s lifetime window.
	/// </summary>
	public GameObject hit_damage_num_3_obj;
	public Rigidbody2D hit_damage_num_3_Rigidbody2D;
	public SpriteRenderer hit_damage_num_3_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_3_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_3_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_3_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_3_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_3_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_3_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_3_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_3_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_3_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_3_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_3_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 4, with the same layout. The launch code and the release coroutine reach these fields
	/// only by their explicit names, so every slot has its own field group, its own branch in
	/// hit_damage_view and its own release coroutine.
	/// </summary>
	public GameObject hit_damage_num_4_obj;
	public Rigidbody2D hit_damage_num_4_Rigidbody2D;
	public SpriteRenderer hit_damage_num_4_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_4_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_4_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_4_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_4_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_4_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_4_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_4_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_4_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_4_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_4_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_4_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 5, with the same layout and colour handling: its digits are tinted with color_1 on
	/// launch and faded to alpha 0 by its own release coroutine.
	/// </summary>
	public GameObject hit_damage_num_5_obj;
	public Rigidbody2D hit_damage_num_5_Rigidbody2D;
	public SpriteRenderer hit_damage_num_5_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_5_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_5_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_5_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_5_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_5_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_5_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_5_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_5_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_5_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_5_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_5_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 6, the same layout; reached only while slots 1 to 5 are all busy.
	/// </summary>
	public GameObject hit_damage_num_6_obj;
	public Rigidbody2D hit_damage_num_6_Rigidbody2D;
	public SpriteRenderer hit_damage_num_6_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_6_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_6_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_6_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_6_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_6_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_6_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_6_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_6_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_6_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_6_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_6_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 7, the same layout; reached only while slots 1 to 6 are all busy.
	/// </summary>
	public GameObject hit_damage_num_7_obj;
	public Rigidbody2D hit_damage_num_7_Rigidbody2D;
	public SpriteRenderer hit_damage_num_7_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_7_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_7_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_7_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_7_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_7_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_7_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_7_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_7_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_7_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_7_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_7_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 8, the same layout; reached only while slots 1 to 7 are all busy.
	/// </summary>
	public GameObject hit_damage_num_8_obj;
	public Rigidbody2D hit_damage_num_8_Rigidbody2D;
	public SpriteRenderer hit_damage_num_8_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_8_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_8_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_8_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_8_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_8_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_8_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_8_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_8_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_8_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_8_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_8_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Slot 9, the last in the search order. When it is busy as well, hit_damage_view launches no
	/// number for that hit.
	/// </summary>
	public GameObject hit_damage_num_9_obj;
	public Rigidbody2D hit_damage_num_9_Rigidbody2D;
	public SpriteRenderer hit_damage_num_9_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_9_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_9_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_9_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_9_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_9_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_9_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_9_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_9_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_9_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_9_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_9_obj_hit_num_100000_sprite_script;
	/// <summary>
	/// Spawn point shared by all nine slots, set in Start to (300, 10). Every launched number
	/// starts here and keeps its own z, so changing these values moves the origin of every number.
	/// </summary>
	float hit_damage_obj_pos_x;
	float hit_damage_obj_pos_y;
	/// <summary>
	/// Random launch offsets, drawn again for each launch. They use the int overload of
	/// Random.Range, so they hold whole numbers: x from -20 to 499 and y from 100 to 499, with the
	/// upper bounds excluded.
	/// </summary>
	float pos_ran_x;
	float pos_ran_y;

	/// <summary>
	/// Busy flags, one per slot. A flag is set in hit_damage_view when its slot is launched and
	/// cleared by that slot's release coroutine 0.3 s later. They are public, so any other script
	/// that writes them changes which slot the next hit takes.
	/// </summary>
	public bool hit_damage_num_1_bool, hit_damage_num_2_bool, hit_damage_num_3_bool, hit_damage_num_4_bool, hit_damage_num_5_bool, hit_damage_num_6_bool, hit_damage_num_7_bool, hit_damage_num_8_bool, hit_damage_num_9_bool;
	/// <summary>
	/// Tint of the latest hit: white for a normal hit and (1, 0.8, 0) for a critical. The release
	/// coroutines also read these fields when they fade a slot, so they use the colour of whichever
	/// hit came last; this has no visible effect because they set alpha to 0.
	/// </summary>
	float color_r;
	float color_g;
	float color_b;

	/// <summary>
	/// Decimal text of the final damage value. The digit sprites are chosen from its characters and
	/// the score adds its parsed value, so both match the value drawn.
	/// </summary>
	string player_damage_string;
	/// <summary>
	/// Index of the next frame of the critical banner animation, reset to 0 when the animation
	/// ends. It is a field, so a critical that starts while an earlier one is still playing
	/// advances the same counter and moves the same banner.
	/// </summary>
	int critical_ani_count;

	/// <summary>
	/// Critical banner. Its position and rotation are chosen for each critical from five fixed
	/// presets in critical_random_pos.
	/// </summary>
	public GameObject critical_obj;
	/// <summary>
	/// Renderer of the banner. Its alpha alone shows or hides the banner: 0 from Start and after
	/// each animation, 1 while frames play.
	/// </summary>
	public SpriteRenderer critical_SpriteRenderer;
	/// <summary>
	/// Holds the banner's animation frames in sprite_img; they are played in index order, one per
	/// wait step.
	/// </summary>
	public sprite_script critical_sprite_script;

	/// <summary>
	/// Moved by relative offsets in camera_shake. Each step adds to the current position, so other
	/// movement of the camera at the same time is kept.
	/// </summary>
	public GameObject camera_obj;

	/// <summary>
	/// Only its boss_hit_img coroutine is used, on critical hits. It is started with this
	/// component's StartCoroutine, so it runs under this GameObject and stops if this GameObject is
	/// deactivated.
	/// </summary>
	public boss_script boss_boss_script;

	// Use this for initialization
	void Start () {

		// Clears all nine busy flags so the first hit finds slot 1 free, whatever values the
		// Inspector held for these public fields.
		hit_damage_num_1_bool = false;
		hit_damage_num_2_bool = false;
		hit_damage_num_3_bool = false;
		hit_damage_num_4_bool = false;
		hit_damage_num_5_bool = false;
		hit_damage_num_6_bool = false;
		hit_damage_num_7_bool = false;
		hit_damage_num_8_bool = false;
		hit_damage_num_9_bool = false;

		// Hides the critical banner until the first critical hit.
		critical_SpriteRenderer.color = new Color (1, 1, 1, 0);

		// Spawn point used by every damage number launch.
		hit_damage_obj_pos_x = 300f;
		hit_damage_obj_pos_y = 10f;

		// The WaitForSeconds objects are created once and reused in every yield, so the coroutines
		// do not allocate a new wait each time. waitsec_03 is the lifetime of a damage number;
		// waitsec_001 is the step of both the banner animation and the camera shake.
		waitsec_03 = new WaitForSeconds(0.3f);
		waitsec_001 = new WaitForSeconds(0.01f);

		// Number scales: 1 for normal hits and 1.3 for criticals, kept as fields so the nine
		// assignments per hit reuse the same vectors.
		vector3_111 = new Vector3 (1f, 1f, 1f);
		vector3_131313 = new Vector3 (1.3f, 1.3f, 1.3f);
		// Fully transparent white, used to hide unused digit places while their objects stay
		// active.
		color_0 = new Color (1, 1, 1, 0);
	}

	/// <summary>
	/// Cached waits, assigned in Start; they are null before Start has run.
	/// </summary>
	WaitForSeconds waitsec_03;
	WaitForSeconds waitsec_001;

	Vector3 vector3_111;
	Vector3 vector3_131313;
	/// <summary>
	/// color_0 hides a digit place; color_1 is rebuilt on every hit from color_r, color_g and
	/// color_b with alpha 1.
	/// </summary>
	Color color_0;
	Color color_1;

	/// <summary>
	/// ran holds the critical roll of the current hit, where only 0 means critical; cri_ran picks
	/// one of the five banner presets.
	/// </summary>
	int ran;
	int cri_ran;

	/// <summary>
	/// Base damage of the hit, set by the caller before each call. A critical hit replaces it
	/// with the critical value, so the digits drawn are those of the value scored.
	/// </summary>
	public static int damage_count;

	/// <summary>
	/// Shows the critical banner at one of five preset poses, plays its frames and hides it again.
	/// The camera shake is started first and runs alongside it; StartCoroutine runs the shake up to
	/// its first yield at once, so the first camera offset is applied before the banner moves.
	/// </summary>
	IEnumerator critical_random_pos () {

		StartCoroutine (camera_shake());

		// Random.Range with int arguments excludes the upper bound, giving 0 to 4, so exactly one
		// of the five branches below runs.
		cri_ran = Random.Range (0, 5);

		// Each preset is a position with the banner's own z kept and a tilt about z in degrees.
		// For example, a roll of 2 puts the banner at (250, 120) with a tilt of -36 degrees.
		if (cri_ran == 0) {
			critical_obj.transform.position = new Vector3 (185, 137, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -20f));
		} else if (cri_ran == 1) {
			critical_obj.transform.position = new Vector3 (105, 141, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, 11f));
		} else if (cri_ran == 2) {
			critical_obj.transform.position = new Vector3 (250, 120, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -36f));
		} else if (cri_ran == 3) {
			critical_obj.transform.position = new Vector3 (205, 131, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, -11f));
		} else if (cri_ran == 4) {
			critical_obj.transform.position = new Vector3 (190, 160, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler (new Vector3 (0, 0, 7f));
		}

		// Alpha 1 makes the banner visible. The loop below assigns frame 0 before its first yield,
		// so the last frame of the previous critical is never drawn.
		critical_SpriteRenderer.color = new Color (1, 1, 1, 1);

		// Each pass shows one frame and waits one step; the loop only ends through the break once
		// every frame has been shown.
		while (true) {

			// The end check comes before the frame is read, so the index never goes past the
			// array. With an empty frame array the banner is shown and hidden within this same
			// call and never appears. With 8 frames, indices 0 to 7 are shown and the banner is
			// hidden on the ninth pass.
			if (critical_ani_count >= critical_sprite_script.sprite_img.Length) {
				critical_ani_count = 0;
				critical_SpriteRenderer.color = new Color (1, 1, 1, 0);
				break;
			}

			// The frame comes from the shared counter, which then moves on to the next index.
			critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img [critical_ani_count];
			critical_ani_count++;

			// WaitForSeconds resumes on a frame no sooner than 0.01 s later, so at 60 frames per
			// second each banner image stays on screen for one frame.
			yield return waitsec_001;
		}
	}

	/// <summary>
	/// Shakes the camera with eight relative diagonal steps, one per wait. The offsets sum to zero,
	/// so the camera ends where it started, and two overlapping shakes also cancel out. From (0, 0)
	/// the camera visits (-15, -15), (-3, -3), (-15, -15), (0, 0), (-5, -5), (0, 0), (-5, -5) and
	/// ends at (0, 0).
	/// </summary>
	IEnumerator camera_shake () {

		// Each step reads the current position and writes a new one with the same z, moving x and
		// y by the same amount.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 15f, camera_obj.transform.position.y - 15f, camera_obj.transform.position.z);
		yield return waitsec_001;

		// +12 after -15 leaves an offset of -3, which the next -12 turns back into -15.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 12f, camera_obj.transform.position.y + 12f, camera_obj.transform.position.z);
		yield return waitsec_001;

		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 12f, camera_obj.transform.position.y - 12f, camera_obj.transform.position.z);
		yield return waitsec_001;

		// +15 cancels the offset left by the large swings before the smaller steps begin.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 15f, camera_obj.transform.position.y + 15f, camera_obj.transform.position.z);
		yield return waitsec_001;

		// Smaller aftershock: two pairs of -5 and +5, each pair returning the camera to where the
		// pair began.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 5f, camera_obj.transform.position.y - 5f, camera_obj.transform.position.z);
		yield return waitsec_001;

		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 5f, camera_obj.transform.position.y + 5f, camera_obj.transform.position.z);
		yield return waitsec_001;

		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x - 5f, camera_obj.transform.position.y - 5f, camera_obj.transform.position.z);
		yield return waitsec_001;

		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x + 5f, camera_obj.transform.position.y + 5f, camera_obj.transform.position.z);
		// The last step lands on the starting position. A changed step needs the total to stay
		// zero, or every critical moves the camera by the remainder.
		yield return waitsec_001;
	}

	/// <summary>
	/// Entry point for one hit. It reads damage_count, decides whether the hit is critical, adds
	/// the value to game_manager.game_score and then launches the first free damage-number slot.
	/// The score is added before any slot is searched, so a hit counts even when all nine slots are
	/// busy and nothing is drawn. The critical scaling must come before the string, the score and
	/// the digits, since all three use the scaled value.
	/// </summary>
	public void hit_damage_view () {

		// Resets all nine scales to 1, including slots still in flight, so a normal hit also
		// shrinks numbers launched by an earlier critical.
		hit_damage_num_1_obj.transform.localScale = vector3_111;
		hit_damage_num_2_obj.transform.localScale = vector3_111;
		hit_damage_num_3_obj.transform.localScale = vector3_111;
		hit_damage_num_4_obj.transform.localScale = vector3_111;
		hit_damage_num_5_obj.transform.localScale = vector3_111;
		hit_damage_num_6_obj.transform.localScale = vector3_111;
		hit_damage_num_7_obj.transform.localScale = vector3_111;
		hit_damage_num_8_obj.transform.localScale = vector3_111;
		hit_damage_num_9_obj.transform.localScale = vector3_111;

		// Critical roll: ran is drawn from 0 up to, but not including, 20 minus
		// (item_friend_2_cri_chance + item_friend_2_cri_chance_level - 1), and only 0 is critical.
		// With a chance of 0 at level 1 the bound is 20, a 1 in 20 chance; with a chance of 2 at
		// level 3 it is 20 - 4 = 16, a 1 in 16 chance.
		ran = Random.Range (0, 20 - (game_manager.item_friend_2_cri_chance + (game_manager.item_friend_2_cri_chance_level - 1)) );

		//치명타
		if ( ran == 0 ) {
			// Critical tint of red 1, green 0.8 and blue 0; color_1 is built from these values
			// after the branch.
			color_r = 1f;
			color_g = 0.8f;
			color_b = 0f;

			// A critical enlarges all nine slots to 1.3, whether in flight or not, the reverse of
			// the reset above.
			hit_damage_num_1_obj.transform.localScale = vector3_131313;
			hit_damage_num_2_obj.transform.localScale = vector3_131313;
			hit_damage_num_3_obj.transform.localScale = vector3_131313;
			hit_damage_num_4_obj.transform.localScale = vector3_131313;
			hit_damage_num_5_obj.transform.localScale = vector3_131313;
			hit_damage_num_6_obj.transform.localScale = vector3_131313;
			hit_damage_num_7_obj.transform.localScale = vector3_131313;
			hit_damage_num_8_obj.transform.localScale = vector3_131313;
			hit_damage_num_9_obj.transform.localScale = vector3_131313;

			// Multiplies by game_manager.cri_damage and rounds with Mathf.Round, which sends a
			// half to the even integer. With damage 57 and a factor of 1.5, 85.5 rounds to 86;
			// with damage 55, 82.5 rounds to 82.
			damage_count = (int)Mathf.Round( damage_count * game_manager.cri_damage );
			// Built after scaling, so the digits and the score below show the critical value.
			player_damage_string = damage_count.ToString ();

			// Plays the critical shot sound through the sound singleton.
			sound_script.sound_singleton.player_shot_critical_play ();
			// The banner and the camera shake run as coroutines alongside the number launch;
			// control comes back here after their first step.
			StartCoroutine (critical_random_pos());

			// Boss hit effect on criticals only, run by this component rather than by the boss
			// script's own GameObject.
			StartCoroutine (boss_boss_script.boss_hit_img ());
		}
		//기본
		else {
			// Normal hits are drawn white and keep the damage value unchanged.
			color_r = 1f;
			color_g = 1f;
			color_b = 1f;

			// For a normal hit the string is the unscaled damage value.
			player_damage_string = damage_count.ToString ();
		}

		// Hit colour with full alpha, given to each visible digit place of the launched slot.
		color_1 = new Color (color_r, color_g, color_b, 1);

		// Parses the string back to an int; the result equals damage_count at this point, because
		// the string was just built from it.
		game_manager.game_score+= int.Parse( player_damage_string );

		// Slot search: the first slot whose flag is clear is launched, checked in order from 1 to
		// 9, and at most one slot per hit. Slot 1 therefore takes every hit when hits are more
		// than 0.3 s apart.
		if (!hit_damage_num_1_bool) {

			// Reactivates the object hidden by this slot's previous release.
			hit_damage_num_1_obj.SetActive (true);

			// New random offsets for this launch; they are only used for the velocity below.
			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			// The slot is marked busy here, so it is not taken again until its release coroutine
			// clears the flag.
			hit_damage_num_1_bool = true;

			// Places the number at the shared spawn point and keeps its current z.
			hit_damage_num_1_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);

			// The magnitude branches decide how many places are shown. The single-digit case
			// indexes sprite_img by damage_count directly, so a value of 7 selects image 7.
			if (damage_count < 10) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				// Unused places are hidden with transparent white, not deactivated; every branch
				// sets the colour of all six places.
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				// Two digits: character 1 of the string goes to the ones place and character 0 to
				// the tens place. For 42, "2" is drawn as ones and "4" as tens.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				// Three digits, read from the right: for 305, "5", "0" and "3" fill ones, tens and
				// hundreds. A zero inside the number is drawn; only places above the highest digit
				// are hidden.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				// Four digits: for 4821, characters 3, 2, 1 and 0 are "1", "2", "8" and "4",
				// filling ones, tens, hundreds and thousands.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				// Five digits: the string is read from its last character, index 4, down to index
				// 0, and only the hundred-thousands place stays hidden.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				// Top branch: all six places are shown and read from characters 5 down to 0. For
				// 120034 the ones place gets "4" and the hundred-thousands place gets "1".
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			// Launch velocity: x from 80 to 599 and y from 500 to 899, derived from the offsets
			// above. For offsets of (0, 200) the number starts moving at (100, 600) before the
			// raised gravity pulls it down.
			hit_damage_num_1_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			// Starts this slot's release. It runs at once up to its first yield, so gravityScale
			// is already 400 when this call returns.
			StartCoroutine (hit_damage_num_1_Rigidbody2D_re());

		} else if (!hit_damage_num_2_bool) {

			// Slot 2, reached only while slot 1 is busy. The steps match slot 1, using slot 2's
			// own fields and release coroutine.
			hit_damage_num_2_obj.SetActive (true);

			// The offsets are drawn again into the same shared fields, so each launch gets its own
			// direction.
			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_2_bool = true;

			// Same spawn point as every other slot: numbers that overlap in time start at one
			// place and separate only through their random velocities.
			hit_damage_num_2_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_2_obj.transform.position.z);

			// Same magnitude branches as slot 1, applied to slot 2's renderers.
			if (damage_count < 10) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_2_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			// Slot 2's own release coroutine frees only this slot; the other slots keep their own
			// timers.
			StartCoroutine (hit_damage_num_2_Rigidbody2D_re());

		} else if (!hit_damage_num_3_bool) {

			// Slot 3: used for the third number alive at the same time, with the same launch
			// steps.
			hit_damage_num_3_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_3_bool = true;

			hit_damage_num_3_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_3_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_3_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			// Each slot's release runs independently, so slots free up in launch order when hits
			// are launched in order.
			StartCoroutine (hit_damage_num_3_Rigidbody2D_re());

		} else if (!hit_damage_num_4_bool) {

			// Slot 4, reached while slots 1 to 3 are busy.
			hit_damage_num_4_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_4_bool = true;

			hit_damage_num_4_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_4_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_4_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			StartCoroutine (hit_damage_num_4_Rigidbody2D_re());

		} else if (!hit_damage_num_5_bool) {

			// Slot 5, reached while slots 1 to 4 are busy.
			hit_damage_num_5_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_5_bool = true;

			hit_damage_num_5_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_5_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_5_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			StartCoroutine (hit_damage_num_5_Rigidbody2D_re());

		} else if (!hit_damage_num_6_bool) {

			// Slot 6, reached while slots 1 to 5 are busy.
			hit_damage_num_6_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_6_bool = true;

			hit_damage_num_6_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_6_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_6_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			StartCoroutine (hit_damage_num_6_Rigidbody2D_re());

		} else if (!hit_damage_num_7_bool) {

			// Slot 7, reached while slots 1 to 6 are busy.
			hit_damage_num_7_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_7_bool = true;

			hit_damage_num_7_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_7_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_7_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			StartCoroutine (hit_damage_num_7_Rigidbody2D_re());

		} else if (!hit_damage_num_8_bool) {

			// Slot 8, reached while slots 1 to 7 are busy.
			hit_damage_num_8_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_8_bool = true;

			hit_damage_num_8_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_8_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			hit_damage_num_8_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			StartCoroutine (hit_damage_num_8_Rigidbody2D_re());

		} else if (!hit_damage_num_9_bool) {

			// Slot 9, the last one tried. If its flag is also set, the chain ends with no launch;
			// the score and any critical effects for this hit have already taken place.
			hit_damage_num_9_obj.SetActive (true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_9_bool = true;

			hit_damage_num_9_obj.transform.position = new Vector3 (hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_9_obj.transform.position.z);

			if (damage_count < 10) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img [damage_count];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 10 && damage_count < 100) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 100 && damage_count < 1000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;

			} else if (damage_count >= 1000 && damage_count < 10000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 10000 && damage_count < 100000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;

			}else if (damage_count >= 100000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (5, 1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (4, 1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (3, 1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (2, 1))];
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (1, 1))];
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100000_sprite_script.sprite_img [int.Parse (player_damage_string.Substring (0, 1))];
			}

			// Same velocity range as every other slot.
			hit_damage_num_9_Rigidbody2D.velocity = new Vector2 (100+pos_ran_x, 400+pos_ran_y);

			StartCoroutine (hit_damage_num_9_Rigidbody2D_re());

		}

	}


	/// <summary>
	/// Release for slot 1. It pulls the launched number down with gravity scaled by 400, then after
	/// 0.3 s hides the object, turns gravity off and clears the busy flag so hit_damage_view can
	/// reuse the slot.
	/// </summary>
	IEnumerator hit_damage_num_1_Rigidbody2D_re () {
		// Gravity is raised only while the number flies; a resting slot has gravityScale 0, so the
		// launch velocity alone starts its flight.
		hit_damage_num_1_Rigidbody2D.gravityScale = 400;
		// Lifetime of every damage number, from the cached waitsec_03.
		yield return waitsec_03;

		// Hidden first; the next launch of this slot moves it back to the spawn point and
		// reactivates it.
		hit_damage_num_1_obj.SetActive (false);
		// Resets gravity so the slot is at rest until its next launch raises it again.
		hit_damage_num_1_Rigidbody2D.gravityScale = 0;

		// From here the slot can be taken by the next hit.
		hit_damage_num_1_bool = false;

		// Sets all six places to alpha 0 using the colour of the latest hit. The next launch sets
		// every place's colour again before the number is drawn, so this tint is never seen.
		hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 2, with the same steps and 0.3 s timing as slot 1, on slot 2's fields.
	/// </summary>
	IEnumerator hit_damage_num_2_Rigidbody2D_re () {
		hit_damage_num_2_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_2_obj.SetActive (false);
		hit_damage_num_2_Rigidbody2D.gravityScale = 0;

		hit_damage_num_2_bool = false;

		hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 3; same steps and timing, on slot 3's fields.
	/// </summary>
	IEnumerator hit_damage_num_3_Rigidbody2D_re () {
		hit_damage_num_3_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_3_obj.SetActive (false);
		hit_damage_num_3_Rigidbody2D.gravityScale = 0;

		hit_damage_num_3_bool = false;

		hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 4; same steps and timing, on slot 4's fields.
	/// </summary>
	IEnumerator hit_damage_num_4_Rigidbody2D_re () {
		hit_damage_num_4_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_4_obj.SetActive (false);
		hit_damage_num_4_Rigidbody2D.gravityScale = 0;

		hit_damage_num_4_bool = false;

		hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 5; same steps and timing, on slot 5's fields.
	/// </summary>
	IEnumerator hit_damage_num_5_Rigidbody2D_re () {
		hit_damage_num_5_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_5_obj.SetActive (false);
		hit_damage_num_5_Rigidbody2D.gravityScale = 0;

		hit_damage_num_5_bool = false;

		hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 6; same steps and timing, on slot 6's fields.
	/// </summary>
	IEnumerator hit_damage_num_6_Rigidbody2D_re () {
		hit_damage_num_6_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_6_obj.SetActive (false);
		hit_damage_num_6_Rigidbody2D.gravityScale = 0;

		hit_damage_num_6_bool = false;

		hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 7; same steps and timing, on slot 7's fields.
	/// </summary>
	IEnumerator hit_damage_num_7_Rigidbody2D_re () {
		hit_damage_num_7_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_7_obj.SetActive (false);
		hit_damage_num_7_Rigidbody2D.gravityScale = 0;

		hit_damage_num_7_bool = false;

		hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 8; same steps and timing, on slot 8's fields.
	/// </summary>
	IEnumerator hit_damage_num_8_Rigidbody2D_re () {
		hit_damage_num_8_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_8_obj.SetActive (false);
		hit_damage_num_8_Rigidbody2D.gravityScale = 0;

		hit_damage_num_8_bool = false;

		hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}

	/// <summary>
	/// Release for slot 9, the last slot. Once its flag is cleared, a hit finds a slot again even
	/// while slots 1 to 8 are still busy.
	/// </summary>
	IEnumerator hit_damage_num_9_Rigidbody2D_re () {
		hit_damage_num_9_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;

		hit_damage_num_9_obj.SetActive (false);
		hit_damage_num_9_Rigidbody2D.gravityScale = 0;

		hit_damage_num_9_bool = false;

		hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);
		hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = new Color (color_r, color_g, color_b, 0);

	}
}
