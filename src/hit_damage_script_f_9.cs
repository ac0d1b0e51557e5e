/*
 * Shows a floating damage number for each hit and adds that hit's damage to the game score.
 * Numbers come from a pool of nine slots, and each slot has six digit sprites for the ones through
 * hundred-thousands places. A caller sets the static damage_count and then calls hit_damage_view.
 * That method rolls for a critical hit, picks the tint and scale, builds the damage text and adds
 * it to game_score. It then fills the first slot whose busy flag is false and launches that slot's
 * Rigidbody2D from a fixed spawn point. A per-slot coroutine adds heavy gravity, waits 0.3
 * seconds, hides the slot and frees its flag. Critical hits also start a randomly placed critical
 * animation, a camera shake, a sound and a boss coroutine. The tint fields, the launch offsets and
 * damage_count are shared by every slot and every coroutine.
 */
using UnityEngine;
using System.Collections;
/// <summary>
/// Every public reference below is assigned outside this code, since none is looked up here. Start
/// fills the cached waits, scales and colours. The code reads them as soon as hit_damage_view runs,
/// so Start has to run before the first hit arrives. Otherwise vector3_111 would still be the zero
/// vector and the numbers would be scaled to nothing.
/// </summary>
public class hit_damage_script_f_9 : MonoBehaviour {
	/// <summary>
	/// Slot 1 of the nine-slot pool. hit_damage_num_1_obj is switched on for a flight and off when
	/// it ends. Its Rigidbody2D carries the launch velocity and, during the flight, the heavy
	/// gravity. Slots 1 to 9 each repeat this group of one object, one body and six digit places.
	/// </summary>
	public GameObject hit_damage_num_1_obj;
	public Rigidbody2D hit_damage_num_1_Rigidbody2D;
	
	/// <summary>
	/// Each digit place pairs a SpriteRenderer that draws with a sprite_script whose sprite_img
	/// array holds the digit images. The code draws sprite_img[d] for digit d, so each array needs
	/// at least ten entries, at indexes 0 to 9, with entry d showing digit d.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;
	
	/// <summary>
	/// Tens place. It is lit only when damage_count is 10 or more. Otherwise it gets color_0, so it
	/// stays active but draws nothing.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
	
	/// <summary>
	/// Hundreds place, lit from 100 up and hidden with color_0 below that.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
	
	/// <summary>
	/// Thousands place, lit from 1000 up.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
	
	/// <summary>
	/// Ten-thousands place, lit from 10000 up.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
	
	/// <summary>
	/// Hundred-thousands place, lit only in the last branch, which covers damage_count of 100000 or
	/// more.
	/// </summary>
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;
	
	
	/// <summary>
	/// Slot 2 is tried only while slot 1's flag is set. Under steady hits, the low-numbered slots
	/// are reused first, and the high ones stay idle unless hits come close together.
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
	/// Slot 3 is used only when slots 1 and 2 are both still inside their 0.3-second flight. That
	/// takes three hits within that window.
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
	/// Slot 4 is reached only while three numbers are already in flight.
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
	/// Slot 5 is reached only while four numbers are in flight at once.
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
	/// Slot 6, the sixth choice in the chain of flag checks in hit_damage_view.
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
	/// Slot 7, used only when six earlier numbers have not yet finished their return timer.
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
	/// Slot 8, the second to last place a number can go before the pool runs out.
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
	/// Slot 9 is the last in the chain. When it is also busy, hit_damage_view draws no number for
	/// that hit. The score and any critical effects still apply, because they run before the slot
	/// search.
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
	/// Fixed spawn point for every number, set to (300, 10) in Start. Each launch keeps the slot's
	/// own z, so only x and y are reset.
	/// </summary>
	float hit_damage_obj_pos_x;
	float hit_damage_obj_pos_y;
	
	/// <summary>
	/// Random launch offsets, refilled before each shown number. They come from the integer
	/// Random.Range, which excludes its upper bound. So x is -20 to 499 and y is 100 to 499, stored
	/// as floats. They are fields shared by all slots, but each slot refills them right before use.
	/// </summary>
	float pos_ran_x;
	float pos_ran_y;
	
	/// <summary>
	/// Busy flags for the nine slots. A flag is true from launch until that slot's return coroutine
	/// finishes 0.3 seconds later. hit_damage_view picks the lowest slot whose flag is false. The
	/// flags are public, so other code can also read or change them.
	/// </summary>
	public bool hit_damage_num_1_bool;
	public bool hit_damage_num_2_bool;
	public bool hit_damage_num_3_bool;
	public bool hit_damage_num_4_bool;
	public bool hit_damage_num_5_bool;
	public bool hit_damage_num_6_bool;
	public bool hit_damage_num_7_bool;
	public bool hit_damage_num_8_bool;
	public bool hit_damage_num_9_bool;

	/// <summary>
	/// Tint of the most recent hit: white for a normal hit, (1, 0.8, 0) for a critical. They are
	/// fields, not locals. So a return coroutine reads whatever tint the latest hit left, not the
	/// tint of its own number. Those coroutines only set zero-alpha colours, so the tint they use
	/// is not seen.
	/// </summary>
	float color_r;
	float color_g;
	float color_b;
	
	/// <summary>
	/// Text form of damage_count, made after any critical multiplier. The digit branches take
	/// single characters from it. Index 0 is the highest place and the last index is the ones
	/// place.
	/// </summary>
	string player_damage_string;
	
	/// <summary>
	/// Frame index of the critical animation. It lives in a field, so every running copy of
	/// critical_random_pos shares it. It returns to 0 when the animation reaches the end of its
	/// frames.
	/// </summary>
	int critical_ani_count;
	/// <summary>
	/// Critical effect object with its renderer. Its sprite_script's sprite_img array holds the
	/// animation frames in the order they are played.
	/// </summary>
	public GameObject critical_obj; 
	public SpriteRenderer critical_SpriteRenderer; 
	public sprite_script critical_sprite_script;

	/// <summary>
	/// Camera moved by camera_shake. Only its x and y change, and z is kept.
	/// </summary>
	public GameObject camera_obj;

	/// <summary>
	/// Boss whose boss_hit_img coroutine is started on each critical hit.
	/// </summary>
	public boss_script boss_boss_script;

	/// <summary>
	/// Values built once in Start, so hit_damage_view and the coroutines reuse the same
	/// WaitForSeconds objects instead of making new ones on every call. waitsec_03 times each
	/// number's flight, and waitsec_001 paces the shake and the critical frames.
	/// </summary>
	WaitForSeconds waitsec_03;
	WaitForSeconds waitsec_001;
	Vector3 vector3_111;
	Vector3 vector3_131313;
	Color color_0;
	Color color_1;
	/// <summary>
	/// Result of the critical roll and the pick among the five critical poses. They are stored as
	/// fields, but each is only read inside the method that sets it.
	/// </summary>
	int ran;
	int cri_ran;

	/// <summary>
	/// Marks all nine slots free, hides the critical effect through zero alpha and sets the spawn
	/// point, then builds the cached values. The slot objects' active state is not touched here, so
	/// they keep whatever state they already had until their first launch.
	/// </summary>
	void Start () {
		hit_damage_num_1_bool = false;
		hit_damage_num_2_bool = false;
		hit_damage_num_3_bool = false;
		hit_damage_num_4_bool = false;
		hit_damage_num_5_bool = false;
		hit_damage_num_6_bool = false;
		hit_damage_num_7_bool = false;
		hit_damage_num_8_bool = false;
		hit_damage_num_9_bool = false;
		// Alpha 0 hides the critical object without deactivating it. critical_random_pos then only
		// has to set alpha 1 to show it.
		critical_SpriteRenderer.color = new Color(1,1,1,0);
		hit_damage_obj_pos_x = 300f;
		hit_damage_obj_pos_y = 10f;

		// 캐싱
		waitsec_03 = new WaitForSeconds(0.3f);
		// WaitForSeconds waits at least the given time, but it resumes only on a frame. At 60
		// frames per second a frame lasts about 16.7 ms, so each 0.01-second step of the shake and
		// the critical animation lasts one frame.
		waitsec_001 = new WaitForSeconds(0.01f);
		// Normal scale 1 and critical scale 1.3 for the nine slot objects. hit_damage_view assigns
		// these to each slot's transform.localScale.
		vector3_111 = new Vector3(1, 1, 1);
		vector3_131313 = new Vector3(1.3f, 1.3f, 1.3f);
		// Fully transparent white. Digit places above the number's length get this colour, so they
		// draw nothing while their slot is active.
		color_0 = new Color(1,1,1,0);
	}
	
	
	/// <summary>
	/// Runs the critical pop-up. It starts the camera shake, places the effect at one of five fixed
	/// spots with a matching tilt, makes it opaque, steps through its frames one per wait, and then
	/// hides it again. It is started only from the critical branch of hit_damage_view.
	/// </summary>
	IEnumerator critical_random_pos() {

		// The shake runs as a separate coroutine, so it plays alongside the frame loop below
		// instead of delaying it.
		StartCoroutine(camera_shake());

		// Integer Random.Range excludes its upper bound, so cri_ran is 0 to 4, and exactly one of
		// the five branches runs. Example: cri_ran 2 puts the effect at (250, 120), tilted -36
		// degrees about z.
		cri_ran = Random.Range(0, 5);
		if(cri_ran == 0) {
			// Each pose keeps the object's current z, so only its place on screen and its tilt
			// change. The rotation is set outright, not added, so earlier poses leave no trace.
			critical_obj.transform.position = new Vector3(185, 137, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -20));
		}else if(cri_ran == 1) {
			critical_obj.transform.position = new Vector3(105, 141, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 11));
		}else if(cri_ran == 2) {
			critical_obj.transform.position = new Vector3(250, 120, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -36));
		}else if(cri_ran == 3) {
			critical_obj.transform.position = new Vector3(205, 131, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -11));
		}else if(cri_ran == 4) {
			critical_obj.transform.position = new Vector3(190, 160, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 7));
		}

		
		// Opaque white is set before the loop, so the first frame drawn below is visible at once.
		critical_SpriteRenderer.color = new Color(1,1,1,1);
		
		// The loop draws one frame per wait. Trace with a 4-frame array: counts 0, 1, 2 and 3 draw
		// frames 0 to 3. Count 4 then equals Length, so the counter goes back to 0, the effect
		// turns transparent and the loop ends. With an empty array, the effect is hidden again on
		// the first pass.
		while(true) {
			if(critical_ani_count >= critical_sprite_script.sprite_img.Length) {
				critical_ani_count = 0;
				critical_SpriteRenderer.color = new Color(1,1,1,0);
				break;
			}
			
			// The last frame drawn stays on the renderer after the loop, but alpha 0 keeps it
			// unseen. The next critical run replaces it on its first step.
			critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count];
			critical_ani_count++;
			yield return waitsec_001;
		}
	}
	
	
	/// <summary>
	/// Jolts the camera diagonally in eight steps of -15, +12, -12, +15, -5, +5, -5 and +5, applied
	/// to both x and y, with one step per wait. Each step adds to the current position, so the
	/// moves are relative. They sum to zero, so the camera ends where it began, as long as nothing
	/// else moves it during the shake.
	/// </summary>
	IEnumerator camera_shake() {
		// Trace from (0, 0): (-15,-15), (-3,-3), (-15,-15), (0,0), (-5,-5), (0,0), (-5,-5), (0,0).
		// The largest swing is 15 units down and to the left.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x-15, camera_obj.transform.position.y-15, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x+12, camera_obj.transform.position.y+12, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x-12, camera_obj.transform.position.y-12, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x+15, camera_obj.transform.position.y+15, camera_obj.transform.position.z);
		yield return waitsec_001;
		// The last four steps are smaller 5-unit pairs. Each pair dips and brings the camera back
		// to its start before the next one.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x-5, camera_obj.transform.position.y-5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x+5, camera_obj.transform.position.y+5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x-5, camera_obj.transform.position.y-5, camera_obj.transform.position.z);
		yield return waitsec_001;
		// This step returns the camera to its start. The final wait only delays the end of the
		// coroutine, because hit_damage_view starts it without waiting on it.
		camera_obj.transform.position = new Vector3 (camera_obj.transform.position.x+5, camera_obj.transform.position.y+5, camera_obj.transform.position.z);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Damage of the hit to show, set by other code before each hit_damage_view call. It is static,
	/// so all instances of this class share it. A critical hit overwrites it with the multiplied
	/// value, so any code reading it afterwards sees the critical amount.
	/// </summary>
	public static int damage_count;
	/// <summary>
	/// Shows one hit in this order: reset scales, roll for a critical, build the text, add it to
	/// game_score, then fill and launch the first free slot. Score and critical effects come before
	/// the slot search, so they happen even when all nine slots are busy.
	/// </summary>
	public void hit_damage_view () {
		// The scale is reset on all nine slots, not just the one about to be used. So a hit also
		// resizes numbers still in flight, and a critical then sets all nine to 1.3.
		hit_damage_num_1_obj.transform.localScale = vector3_111;
		hit_damage_num_2_obj.transform.localScale = vector3_111;
		hit_damage_num_3_obj.transform.localScale = vector3_111;
		hit_damage_num_4_obj.transform.localScale = vector3_111;
		hit_damage_num_5_obj.transform.localScale = vector3_111;
		hit_damage_num_6_obj.transform.localScale = vector3_111;
		hit_damage_num_7_obj.transform.localScale = vector3_111;
		hit_damage_num_8_obj.transform.localScale = vector3_111;
		hit_damage_num_9_obj.transform.localScale = vector3_111;

		// Critical roll. Integer Random.Range excludes the upper bound, so ran runs from 0 to the
		// bound minus 1. A critical comes up with odds of 1 in the bound. Example:
		// item_friend_9_cri_chance 3 and level 2 give 20 - (3 + 1) = 16, so ran is 0 to 15 and the
		// odds are 1 in 16. A higher chance or level lowers the bound and raises the odds.
		ran = Random.Range(0, 20-(game_manager.item_friend_9_cri_chance + (game_manager.item_friend_9_cri_chance_level-1)));

		// ran 0 is the critical case. It brings a yellow-orange tint, larger numbers, multiplied
		// damage, a sound, the critical animation with camera shake and the boss coroutine.
		if(ran == 0) {
			// Critical tint (1, 0.8, 0). The alpha is added when color_1 is built after this
			// branch.
			color_r = 1;
			color_g = 0.8f;
			color_b = 0;
			hit_damage_num_1_obj.transform.localScale = vector3_131313;
			hit_damage_num_2_obj.transform.localScale = vector3_131313;
			hit_damage_num_3_obj.transform.localScale = vector3_131313;
			hit_damage_num_4_obj.transform.localScale = vector3_131313;
			hit_damage_num_5_obj.transform.localScale = vector3_131313;
			hit_damage_num_6_obj.transform.localScale = vector3_131313;
			hit_damage_num_7_obj.transform.localScale = vector3_131313;
			hit_damage_num_8_obj.transform.localScale = vector3_131313;
			hit_damage_num_9_obj.transform.localScale = vector3_131313;
			// Mathf.Round sends an exact .5 to the even neighbour. Example: damage 25 with a
			// multiplier of 1.5 gives 37.5, which becomes "38"; damage 120 gives "180". The critical
			// value replaces damage_count, which picks the number of digits drawn below.
			damage_count = (int)Mathf.Round(damage_count * game_manager.cri_damage);
			// The text is made after the multiply, so the digits drawn and the score added both
			// use the critical value.
			player_damage_string = damage_count.ToString();
			
			// The critical sound is played through the singleton instance held in
			// sound_script.sound_singleton.
			sound_script.sound_singleton.player_shot_critical_play();

			// Started and left to run. hit_damage_view returns without waiting for the animation
			// or the shake, so the number launches in the same frame.
			StartCoroutine(critical_random_pos());

			// boss_hit_img belongs to the boss, but it is started on this component. So the
			// coroutine's lifetime follows this object, not the boss.
			StartCoroutine(boss_boss_script.boss_hit_img());
		}else{
			// Normal hit: plain white, scale 1 from the reset above, and damage_count left
			// unchanged.
			color_r = 1;
			color_g = 1;
			color_b = 1;
			player_damage_string = damage_count.ToString();
		}

		// Opaque tint for the digit places lit in this hit. Unused places get color_0 instead.
		color_1 = new Color(color_r,color_g,color_b,1);

		// The score grows by the shown value. Example: a normal hit of 40 adds 40. A critical on
		// 40 with a multiplier of 2 adds 80.
		game_manager.game_score += int.Parse(player_damage_string);

		// Slot 1 branch. The busy flag is set before anything is drawn, so a second call in the
		// same frame moves on to slot 2. The slot is activated and then moved to the spawn point,
		// so every number starts from (300, 10) wherever its last flight ended.
		if(hit_damage_num_1_bool == false) {
			hit_damage_num_1_obj.SetActive(true);
			
			// The new offsets are used only in this slot's velocity below. They are drawn as ints,
			// so each is a whole number.
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_1_bool = true;
			hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);
			
			// The number of digits is picked from damage_count's size. Each branch lights the
			// places it needs with color_1 and hides the higher places with color_0. The digit count
			// and the length of player_damage_string always match.
			if(damage_count<10) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}

			// The base velocity (100, 400) plus the offsets gives x from 80 to 599 and y from 500
			// to 899. Example: offsets 0 and 200 launch the number at (100, 600). The return
			// coroutine adds heavy gravity that bends the path back down.
			hit_damage_num_1_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			// Starts the 0.3-second timer that hides slot 1 and clears its flag. Without it, the
			// slot would stay marked busy and never be chosen again.
			StartCoroutine(hit_damage_num_1_Rigidbody2D_re());
		}else if(hit_damage_num_2_bool == false) {
			hit_damage_num_2_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_2_bool = true;
			hit_damage_num_2_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_2_obj.transform.position.z);

			// One digit: damage_count itself is the sprite index, and the string is not read. 0
			// draws sprite_img[0] and 9 draws sprite_img[9].
			if(damage_count<10) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			// The shared pos_ran fields were refilled at the top of this branch, so this launch
			// uses slot 2's own roll and not slot 1's.
			hit_damage_num_2_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_2_Rigidbody2D_re());
		}else if(hit_damage_num_3_bool == false) {
			hit_damage_num_3_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_3_bool = true;
			hit_damage_num_3_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_3_obj.transform.position.z);
			
			// Each branch lights the low places and hides the others, so no digit from this slot's
			// previous number can show. Example: a 4-digit number followed by a 2-digit one hides
			// the hundreds and thousands places again.
			if(damage_count<10) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			hit_damage_num_3_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			// Each slot has its own return coroutine, so the timers of overlapping numbers run
			// independently and end in launch order.
			StartCoroutine(hit_damage_num_3_Rigidbody2D_re());
		}else if(hit_damage_num_4_bool == false) {
			hit_damage_num_4_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_4_bool = true;
			hit_damage_num_4_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_4_obj.transform.position.z);
			
			// A damage_count of 0 draws sprite_img[0] in the current tint. A zero-damage hit still
			// shows a 0 on screen, and it adds nothing to the score.
			if(damage_count<10) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			// This assignment replaces any speed left from the slot's previous flight, since the
			// return coroutine does not clear the velocity.
			hit_damage_num_4_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_4_Rigidbody2D_re());
		}else if(hit_damage_num_5_bool == false) {
			hit_damage_num_5_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_5_bool = true;
			hit_damage_num_5_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_5_obj.transform.position.z);
			
			// On a critical, these digits show the multiplied value, because damage_count was
			// overwritten before the slot search.
			if(damage_count<10) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			hit_damage_num_5_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_5_Rigidbody2D_re());
		}else if(hit_damage_num_6_bool == false) {
			hit_damage_num_6_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_6_bool = true;
			hit_damage_num_6_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_6_obj.transform.position.z);
			
			// A one-digit number on this slot writes the colour of all five upper places, so every
			// place is set on each launch.
			if(damage_count<10) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			hit_damage_num_6_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_6_Rigidbody2D_re());
		}else if(hit_damage_num_7_bool == false) {
			hit_damage_num_7_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_7_bool = true;
			hit_damage_num_7_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_7_obj.transform.position.z);
			
			if(damage_count<10) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			hit_damage_num_7_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_7_Rigidbody2D_re());
		}else if(hit_damage_num_8_bool == false) {
			hit_damage_num_8_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_8_bool = true;
			hit_damage_num_8_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_8_obj.transform.position.z);
			
			if(damage_count<10) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			hit_damage_num_8_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_8_Rigidbody2D_re());
		}else if(hit_damage_num_9_bool == false) {
			hit_damage_num_9_obj.SetActive(true);
			pos_ran_x = Random.Range(-20, 500);
			pos_ran_y = Random.Range(100, 500);
			hit_damage_num_9_bool = true;
			hit_damage_num_9_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_9_obj.transform.position.z);
			
			if(damage_count<10) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[damage_count];

				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10 && damage_count<100) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;

				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100 && damage_count<1000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;

				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=1000 && damage_count<10000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;

				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=10000 && damage_count<100000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_1;

				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
				
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}else if(damage_count>=100000) {
				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_1;
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_1;

				hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5,1))];
				hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4,1))];
				hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3,1))];
				hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];
			}
			
			// The velocity is set after the digits, so the number moves only once its sprites and
			// colours are in place. Nothing is drawn between these lines anyway, since this code
			// runs within one frame.
			hit_damage_num_9_Rigidbody2D.velocity = new Vector2(100+(pos_ran_x), 400+(pos_ran_y));
			StartCoroutine(hit_damage_num_9_Rigidbody2D_re());
		}
	}
	
	/// <summary>
	/// Return timer for slot 1. It sets a gravity scale of 400, which multiplies the 2D gravity
	/// setting, to pull the launched number down during its 0.3-second flight. It then hides the
	/// slot, turns gravity off, frees the flag and makes all six places transparent.
	/// </summary>
	IEnumerator hit_damage_num_1_Rigidbody2D_re() {
		hit_damage_num_1_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		// The coroutine runs on this component, not on the slot object, so hiding the slot does
		// not stop the lines after it.
		hit_damage_num_1_obj.SetActive(false);
		// Gravity is switched off while the slot waits. Its next launch starts from the spawn
		// point without extra pull until this coroutine runs again and sets 400.
		hit_damage_num_1_Rigidbody2D.gravityScale = 0;
		// Once the flag is false, the next hit can take slot 1 right away. hit_damage_view sets
		// colour, sprite, position and velocity again before the number is seen.
		hit_damage_num_1_bool = false;
		// Alpha 0, using the tint of the latest hit read from the shared fields. Only the alpha
		// matters, because the next launch sets each place to color_1 or color_0.
		hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 2. A slot is relaunched only after this coroutine clears its flag. So
	/// while only this class sets the flags, at most one copy of this coroutine runs for the slot.
	/// </summary>
	IEnumerator hit_damage_num_2_Rigidbody2D_re() {
		hit_damage_num_2_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		// Hiding comes before the flag is freed, so a slot is never marked free while its number
		// is still visible.
		hit_damage_num_2_obj.SetActive(false);
		hit_damage_num_2_Rigidbody2D.gravityScale = 0;
		hit_damage_num_2_bool = false;
		hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 3. The flight lasts one waitsec_03, at least 0.3 seconds and ending on
	/// the next frame after that.
	/// </summary>
	IEnumerator hit_damage_num_3_Rigidbody2D_re() {
		hit_damage_num_3_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_3_obj.SetActive(false);
		hit_damage_num_3_Rigidbody2D.gravityScale = 0;
		hit_damage_num_3_bool = false;
		hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 4. The six colour writes below clear every place, including places
	/// this number never lit.
	/// </summary>
	IEnumerator hit_damage_num_4_Rigidbody2D_re() {
		hit_damage_num_4_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_4_obj.SetActive(false);
		hit_damage_num_4_Rigidbody2D.gravityScale = 0;
		hit_damage_num_4_bool = false;
		hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 5. It touches only slot 5's own fields plus the shared tint, so the
	/// nine timers do not interfere with each other's slots.
	/// </summary>
	IEnumerator hit_damage_num_5_Rigidbody2D_re() {
		hit_damage_num_5_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_5_obj.SetActive(false);
		hit_damage_num_5_Rigidbody2D.gravityScale = 0;
		hit_damage_num_5_bool = false;
		hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 6. Its steps and order match the slot 1 timer.
	/// </summary>
	IEnumerator hit_damage_num_6_Rigidbody2D_re() {
		hit_damage_num_6_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_6_obj.SetActive(false);
		hit_damage_num_6_Rigidbody2D.gravityScale = 0;
		hit_damage_num_6_bool = false;
		hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 7. Gravity goes up at the start and back to 0 at the end, so gravity
	/// acts only during the flight.
	/// </summary>
	IEnumerator hit_damage_num_7_Rigidbody2D_re() {
		hit_damage_num_7_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_7_obj.SetActive(false);
		hit_damage_num_7_Rigidbody2D.gravityScale = 0;
		hit_damage_num_7_bool = false;
		hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 8. If this component's object is deactivated mid-flight, the coroutine
	/// stops and the flag stays set.
	/// </summary>
	IEnumerator hit_damage_num_8_Rigidbody2D_re() {
		hit_damage_num_8_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_8_obj.SetActive(false);
		hit_damage_num_8_Rigidbody2D.gravityScale = 0;
		hit_damage_num_8_bool = false;
		hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
	
	/// <summary>
	/// Return timer for slot 9, the last slot. Once it clears its flag, a hit that finds slots 1 to
	/// 8 busy can be shown again.
	/// </summary>
	IEnumerator hit_damage_num_9_Rigidbody2D_re() {
		hit_damage_num_9_Rigidbody2D.gravityScale = 400;
		yield return waitsec_03;
		hit_damage_num_9_obj.SetActive(false);
		hit_damage_num_9_Rigidbody2D.gravityScale = 0;
		hit_damage_num_9_bool = false;
		hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
		hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = new Color(color_r,color_g,color_b,0);
	}
}
