/*
 * Drives a multi-part boss through a repeating cycle of entrance, idle bobbing, hit flashes and a
 * staged death. boss_coming picks one of five body layouts from game_manager.boss_count through
 * the boss_pos_set_ methods. Each of those enables its layout, loads its sprites and parks it off
 * screen. While boss_landing_bool is set, FixedUpdate slides or drops the layout into view; after
 * that it bobs the parts and eases their positions, tint and alpha toward the target fields.
 * boss_hit_img briefly shoves parts right and tints them red, and boss_dead_click either starts
 * game_manager.ending or runs boss_dead, which fades parts in stages, adds zombie_script hp values
 * to game_manager.game_score and restarts boss_coming.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

public class boss_script : MonoBehaviour {
	
	/// <summary>
	/// Used here only to start its ending coroutine when the final boss is defeated.
	/// </summary>
	public game_manager game_manager_obj_game_manager;
	
	public GameObject camera_obj;
	
	/// <summary>
	/// True only during the short entrance window inside boss_coming. While set, FixedUpdate moves
	/// the root toward its resting spot and skips all bobbing, easing and color work.
	/// </summary>
	private bool boss_landing_bool;
	
	/// <summary>
	/// Public static death flag. boss_dead_click raises it, and boss_coming clears it once the next
	/// layout's colliders are enabled again; Start also clears it.
	/// </summary>
	public static bool boss_dead_ing;
	
	/// <summary>
	/// Layout 1 parts. head and head_hit are swapped with SetActive to show the hit face, and the
	/// foot and shadow exist only as renderers, so they fade but are never moved here.
	/// </summary>
	public GameObject boss_set_1;
	public BoxCollider2D boss_set_1_BoxCollider2D;
	public GameObject boss_set_1_head;
	public GameObject boss_set_1_head_hit;
	public GameObject boss_set_1_body;
	public GameObject boss_set_1_back_arm;
	public GameObject boss_set_1_front_arm;
	public SpriteRenderer boss_set_1_head_SpriteRenderer;
	public SpriteRenderer boss_set_1_head_hit_SpriteRenderer;
	public SpriteRenderer boss_set_1_body_SpriteRenderer;
	public SpriteRenderer boss_set_1_front_arm_SpriteRenderer;
	public SpriteRenderer boss_set_1_back_arm_SpriteRenderer;
	public SpriteRenderer boss_set_1_foot_SpriteRenderer;
	public SpriteRenderer boss_shadow_SpriteRenderer;
	public sprite_script boss_set_1_head_sprite_script;
	public sprite_script boss_set_1_head_hit_sprite_script;
	public sprite_script boss_set_1_body_sprite_script;
	public sprite_script boss_set_1_front_arm_sprite_script;
	public sprite_script boss_set_1_back_arm_sprite_script;
	public sprite_script boss_set_1_foot_sprite_script;
	
	/// <summary>
	/// Layout 2 has the same part list as layout 1 but its own shadow renderer, which boss_dead
	/// resets separately.
	/// </summary>
	public GameObject boss_set_2;
	public BoxCollider2D boss_set_2_BoxCollider2D;
	public GameObject boss_set_2_head;
	public GameObject boss_set_2_head_hit;
	public GameObject boss_set_2_body;
	public GameObject boss_set_2_back_arm;
	public GameObject boss_set_2_front_arm;
	public SpriteRenderer boss_set_2_head_SpriteRenderer;
	public SpriteRenderer boss_set_2_head_hit_SpriteRenderer;
	public SpriteRenderer boss_set_2_body_SpriteRenderer;
	public SpriteRenderer boss_set_2_front_arm_SpriteRenderer;
	public SpriteRenderer boss_set_2_back_arm_SpriteRenderer;
	public SpriteRenderer boss_set_2_foot_SpriteRenderer;
	public SpriteRenderer boss_2_shadow_SpriteRenderer;
	public sprite_script boss_set_2_head_sprite_script;
	public sprite_script boss_set_2_head_hit_sprite_script;
	public sprite_script boss_set_2_body_sprite_script;
	public sprite_script boss_set_2_front_arm_sprite_script;
	public sprite_script boss_set_2_back_arm_sprite_script;
	public sprite_script boss_set_2_foot_sprite_script;
	
	/// <summary>
	/// Layout 3 has no arms, so the arm targets keep whatever values the previous layout left in
	/// them.
	/// </summary>
	public GameObject boss_set_3;
	public BoxCollider2D boss_set_3_BoxCollider2D;
	public GameObject boss_set_3_head;
	public GameObject boss_set_3_head_hit;
	public GameObject boss_set_3_body;
	public SpriteRenderer boss_set_3_head_SpriteRenderer;
	public SpriteRenderer boss_set_3_head_hit_SpriteRenderer;
	public SpriteRenderer boss_set_3_body_SpriteRenderer;
	public SpriteRenderer boss_set_3_foot_SpriteRenderer;
	public SpriteRenderer boss_3_shadow_SpriteRenderer;
	public sprite_script boss_set_3_head_sprite_script;
	public sprite_script boss_set_3_head_hit_sprite_script;
	public sprite_script boss_set_3_body_sprite_script;
	public sprite_script boss_set_3_foot_sprite_script;
	
	/// <summary>
	/// Layout 4 is only a body and a foot. A hit on it moves the body alone, and it never swaps a
	/// head.
	/// </summary>
	public GameObject boss_set_4;
	public BoxCollider2D boss_set_4_BoxCollider2D;
	public GameObject boss_set_4_body;
	public SpriteRenderer boss_set_4_body_SpriteRenderer;
	public SpriteRenderer boss_set_4_foot_SpriteRenderer;
	public sprite_script boss_set_4_body_sprite_script;
	public sprite_script boss_set_4_foot_sprite_script;
	
	/// <summary>
	/// Layout 5 is placed and animated in localPosition rather than world position. No code here
	/// assigns sprites to it, so it shows whatever sprites it already holds.
	/// </summary>
	public GameObject boss_set_5;
	public BoxCollider2D boss_set_5_BoxCollider2D;
	public GameObject boss_set_5_head;
	public GameObject boss_set_5_head_hit;
	public GameObject boss_set_5_body;
	public GameObject boss_set_5_arm;
	public SpriteRenderer boss_set_5_head_hit_SpriteRenderer;
	public SpriteRenderer boss_set_5_body_SpriteRenderer;
	public SpriteRenderer boss_set_5_arm_SpriteRenderer;
	
	/// <summary>
	/// The smoke puff played once per landing. Its color alpha is 0 except during the ten-frame
	/// animation at the end of boss_coming.
	/// </summary>
	public SpriteRenderer boss_landing_smoke_SpriteRenderer;
	public sprite_script boss_landing_smoke_sprite_script;
	
	/// <summary>
	/// Signed bob speeds for arms, head and body. Their size stays fixed, and FixedUpdate flips the
	/// sign whenever the matching timer reaches its limit, so each part drifts up and down in turn.
	/// </summary>
	private float pos_y_target;
	private float pos_y_target_head;
	private float pos_y_target_body;
	/// <summary>
	/// Timers advanced by twice the smoothed frame time; each resets to 0 when its sign flips.
	/// </summary>
	private float pos_y_target_time;
	private float pos_y_target_head_time;
	private float pos_y_target_body_time;
	
	/// <summary>
	/// Alpha targets, 1 for shown and 0 for faded. FixedUpdate eases each renderer's alpha toward
	/// them; boss_dead zeroes them in stages and boss_coming sets them all back to 1.
	/// </summary>
	private int boss_kill_target_alpha_head;
	private int boss_kill_target_alpha_body;
	private int boss_kill_target_alpha_front_arm;
	private int boss_kill_target_alpha_back_arm;
	private int boss_kill_target_alpha_foot;
	private int boss_kill_target_alpha_shadow;
	
	/// <summary>
	/// Resting x positions set per layout by the boss_pos_set_ methods. FixedUpdate eases parts
	/// back to them after boss_hit_img shoves the parts right.
	/// </summary>
	private int boss_head_pos_x;
	private int boss_body_pos_x;
	private int boss_arm_back_pos_x;
	private int boss_arm_front_pos_x;
	
	/// <summary>
	/// Current layout, from 1 to 5. FixedUpdate and boss_hit_img branch on it, and any value other
	/// than 2 to 5 takes layout 1's branch in FixedUpdate.
	/// </summary>
	public static int boss_set_now;
	
	/// <summary>
	/// Green and blue channels written into every faded renderer. They are 1 normally and 0.6
	/// during a hit, so red stays at 1 and the parts look tinted red.
	/// </summary>
	private float target_color_g;
	private float target_color_b;
	
	/// <summary>
	/// Multiplied by smoothDeltaTime to give the lerp fraction for easing parts back to their x
	/// targets.
	/// </summary>
	private int boss_move_speed;
	
	private Color color_0;
	private Color color_1_1_1_1;
	
	/// <summary>
	/// Cached waits, so every yield reuses one instance instead of allocating a new one.
	/// </summary>
	private WaitForSeconds waitsec_005;
	private WaitForSeconds waitsec_001;
	private WaitForSeconds waitsec_01;
	private WaitForSeconds waitsec_04;
	
	public achieve_script achieve_achieve_script;
	
	void Start () {
		
		// Starting bob speeds. Arms move 0.2 × 2 = 0.4 per step, the body 0.2 × 1.5 = 0.3, and the
		// head 0.1 × 3 = 0.3, with head_hit at 0.2 × 3 = 0.6.
		pos_y_target = 2;
		pos_y_target_body = 1.5f;
		pos_y_target_head = 3;
		
		// Start untinted, so colors are plain white with only alpha varying.
		target_color_g = 1;
		target_color_b = 1;
		
		// Begins the first boss entrance; later entrances are started from boss_dead.
		StartCoroutine(boss_coming());
		boss_dead_ing = false;
		
		// Hide the landing smoke until the first landing plays it.
		boss_landing_smoke_SpriteRenderer.color = new Color(0, 0, 0, 0);
		
		color_0 = new Color(0, 0, 0, 0);
		color_1_1_1_1 = new Color(1, 1, 1, 1);
		
		waitsec_005 = new WaitForSeconds(.05f);
		waitsec_001 = new WaitForSeconds(.01f);
		waitsec_01 = new WaitForSeconds(.1f);
		waitsec_04 = new WaitForSeconds(.4f);
		
		// A lerp fraction of roughly 10 × frame time, e.g. 0.2 at 0.02 s, closes about a fifth of
		// the remaining gap each step.
		boss_move_speed = 10;
		
	}
	
	/// <summary>
	/// Runs every physics step. During the entrance window it only moves the root. Otherwise it
	/// advances the three bob timers and then updates only the active layout's parts: x eases
	/// toward its target, y keeps drifting by the signed bob speed, and each renderer's alpha eases
	/// toward its kill target under the shared hit tint.
	/// </summary>
	void FixedUpdate () {

		if (boss_landing_bool == true) {
			// Layouts 4 and 5 are parked at x 500 and slide left; the others are parked at y 600
			// and drop.
			if (boss_set_now == 5 || boss_set_now == 4) {
				// Eases local x toward 0 with a fraction of 10 × deltaTime. At a 0.02 s step that
				// is 0.2, so x goes 500 → 400 → 320 and so on.
				transform.localPosition = new Vector3(Mathf.Lerp(transform.localPosition.x, 0, Time.deltaTime*10), 0, transform.localPosition.z);
			} else {
				// Eases y toward -10 with a fraction of 15 × deltaTime. At a 0.02 s step that is
				// 0.3, so y from 600 goes to 600 + 0.3 × (-610) = 417 on the first step.
				transform.position= new Vector3(transform.position.x, Mathf.Lerp(transform.position.y, -10, Time.deltaTime*15), transform.position.z);
			}
		} else {
			
			// Once about 1.5 s of accumulated time has passed (3 ÷ 2), the head reverses
			// direction; the body reverses after about 1 s and the arms after about 0.5 s.
			if (pos_y_target_head_time >= 3) {
				pos_y_target_head = pos_y_target_head * -1;
				pos_y_target_head_time = 0;
			} else {
				pos_y_target_head_time = pos_y_target_head_time + Time.smoothDeltaTime*2;
			}
			
			if (pos_y_target_body_time >= 2) {
				pos_y_target_body = pos_y_target_body * -1;
				pos_y_target_body_time = 0;
			} else {
				pos_y_target_body_time = pos_y_target_body_time + Time.smoothDeltaTime*2;
			}
			
			if (pos_y_target_time >= 1) {
				pos_y_target = pos_y_target * -1;
				pos_y_target_time = 0;
			} else {
				pos_y_target_time = pos_y_target_time + Time.smoothDeltaTime*2;
			}
			
			// Layout 5 only animates once the landing slide has brought the root below x 300, so
			// it stays still while it is still sliding in from 500.
			if (boss_set_now == 5 && transform.position.x < 300) {
				// Only x is eased; y is offset by the bob speed each step with no target, so the
				// motion stays bounded only because the sign flips at regular intervals.
				boss_set_5_head.transform.localPosition = new Vector3(Mathf.Lerp(boss_set_5_head.transform.localPosition.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_5_head.transform.localPosition.y+0.1f*pos_y_target_head, boss_set_5_head.transform.localPosition.z);
				boss_set_5_head_hit.transform.localPosition = new Vector3(Mathf.Lerp(boss_set_5_head_hit.transform.localPosition.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_5_head_hit.transform.localPosition.y+0.2f*pos_y_target_head, boss_set_5_head_hit.transform.localPosition.z);
				boss_set_5_body.transform.localPosition = new Vector3(Mathf.Lerp(boss_set_5_body.transform.localPosition.x, boss_body_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_5_body.transform.localPosition.y+0.2f*pos_y_target_body, boss_set_5_body.transform.localPosition.z);
				boss_set_5_arm.transform.localPosition = new Vector3(Mathf.Lerp(boss_set_5_arm.transform.localPosition.x, boss_arm_front_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_5_arm.transform.localPosition.y+0.2f*pos_y_target, boss_set_5_arm.transform.localPosition.z);
				// Red is fixed at 1, green and blue take the hit tint, and alpha moves toward its
				// 0 or 1 target by 5 × deltaTime of the remaining gap per step.
				boss_set_5_head_hit_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_5_head_hit_SpriteRenderer.color.a, boss_kill_target_alpha_head, Time.deltaTime*5));
				boss_set_5_body_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_5_body_SpriteRenderer.color.a, boss_kill_target_alpha_body, Time.deltaTime*5));
				// This arm's alpha follows the foot target, so it fades in the same boss_dead
				// stage as the feet.
				boss_set_5_arm_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_5_arm_SpriteRenderer.color.a, boss_kill_target_alpha_foot, Time.deltaTime*5));
			} else if (boss_set_now == 4 && transform.position.x < 300) {
				// Layout 4 uses world position, unlike layout 5, and has no head or arm parts to
				// update.
				boss_set_4_body.transform.position = new Vector3(Mathf.Lerp(boss_set_4_body.transform.position.x, boss_body_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_4_body.transform.position.y+0.2f*pos_y_target_body, boss_set_4_body.transform.position.z);
				boss_set_4_body_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_4_body_SpriteRenderer.color.a, boss_kill_target_alpha_body, Time.deltaTime*5));
				boss_set_4_foot_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_4_foot_SpriteRenderer.color.a, boss_kill_target_alpha_foot, Time.deltaTime*5));
			} else if (boss_set_now == 3) {
				boss_set_3_head.transform.position = new Vector3(Mathf.Lerp(boss_set_3_head.transform.position.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_3_head.transform.position.y+0.1f*pos_y_target_head, boss_set_3_head.transform.position.z);
				boss_set_3_head_hit.transform.position = new Vector3(Mathf.Lerp(boss_set_3_head_hit.transform.position.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_3_head_hit.transform.position.y+0.2f*pos_y_target_head, boss_set_3_head_hit.transform.position.z);
				boss_set_3_body.transform.position = new Vector3(Mathf.Lerp(boss_set_3_body.transform.position.x, boss_body_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_3_body.transform.position.y+0.2f*pos_y_target_body, boss_set_3_body.transform.position.z);
				boss_set_3_head_hit_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_3_head_hit_SpriteRenderer.color.a, boss_kill_target_alpha_head, Time.deltaTime*5));
				boss_set_3_body_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_3_body_SpriteRenderer.color.a, boss_kill_target_alpha_body, Time.deltaTime*5));
				boss_set_3_foot_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_3_foot_SpriteRenderer.color.a, boss_kill_target_alpha_foot, Time.deltaTime*5));
				boss_3_shadow_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_3_shadow_SpriteRenderer.color.a, boss_kill_target_alpha_shadow, Time.deltaTime*5));
			} else if (boss_set_now == 2) {
				boss_set_2_head.transform.position = new Vector3(Mathf.Lerp(boss_set_2_head.transform.position.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_2_head.transform.position.y+0.1f*pos_y_target_head, boss_set_2_head.transform.position.z);
				boss_set_2_head_hit.transform.position = new Vector3(Mathf.Lerp(boss_set_2_head_hit.transform.position.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_2_head_hit.transform.position.y+0.2f*pos_y_target_head, boss_set_2_head_hit.transform.position.z);
				boss_set_2_body.transform.position = new Vector3(Mathf.Lerp(boss_set_2_body.transform.position.x, boss_body_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_2_body.transform.position.y+0.2f*pos_y_target_body, boss_set_2_body.transform.position.z);
				// The back arm bobs with the opposite sign to the front arm, so the two arms move
				// in opposite directions.
				boss_set_2_back_arm.transform.position = new Vector3(Mathf.Lerp(boss_set_2_back_arm.transform.position.x, boss_arm_back_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_2_back_arm.transform.position.y+0.2f*pos_y_target*-1, boss_set_2_back_arm.transform.position.z);
				boss_set_2_front_arm.transform.position = new Vector3(Mathf.Lerp(boss_set_2_front_arm.transform.position.x, boss_arm_front_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_2_front_arm.transform.position.y+0.2f*pos_y_target, boss_set_2_front_arm.transform.position.z);
				boss_set_2_head_hit_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_2_head_hit_SpriteRenderer.color.a, boss_kill_target_alpha_head, Time.deltaTime*5));
				boss_set_2_back_arm_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_2_back_arm_SpriteRenderer.color.a, boss_kill_target_alpha_back_arm, Time.deltaTime*5));
				boss_set_2_front_arm_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_2_front_arm_SpriteRenderer.color.a, boss_kill_target_alpha_front_arm, Time.deltaTime*5));
				boss_set_2_body_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_2_body_SpriteRenderer.color.a, boss_kill_target_alpha_body, Time.deltaTime*5));
				boss_set_2_foot_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_2_foot_SpriteRenderer.color.a, boss_kill_target_alpha_foot, Time.deltaTime*5));
				boss_2_shadow_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_2_shadow_SpriteRenderer.color.a, boss_kill_target_alpha_shadow, Time.deltaTime*5));
			} else {
				boss_set_1_head.transform.position = new Vector3(Mathf.Lerp(boss_set_1_head.transform.position.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_1_head.transform.position.y+0.1f*pos_y_target_head, boss_set_1_head.transform.position.z);
				boss_set_1_head_hit.transform.position = new Vector3(Mathf.Lerp(boss_set_1_head_hit.transform.position.x, boss_head_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_1_head_hit.transform.position.y+0.2f*pos_y_target_head, boss_set_1_head_hit.transform.position.z);
				boss_set_1_body.transform.position = new Vector3(Mathf.Lerp(boss_set_1_body.transform.position.x, boss_body_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_1_body.transform.position.y+0.2f*pos_y_target_body, boss_set_1_body.transform.position.z);
				boss_set_1_back_arm.transform.position = new Vector3(Mathf.Lerp(boss_set_1_back_arm.transform.position.x, boss_arm_back_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_1_back_arm.transform.position.y+0.2f*pos_y_target*-1, boss_set_1_back_arm.transform.position.z);
				boss_set_1_front_arm.transform.position = new Vector3(Mathf.Lerp(boss_set_1_front_arm.transform.position.x, boss_arm_front_pos_x, Time.smoothDeltaTime*boss_move_speed), boss_set_1_front_arm.transform.position.y+0.2f*pos_y_target, boss_set_1_front_arm.transform.position.z);
				boss_set_1_head_hit_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_1_head_hit_SpriteRenderer.color.a, boss_kill_target_alpha_head, Time.deltaTime*5));
				boss_set_1_back_arm_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_1_back_arm_SpriteRenderer.color.a, boss_kill_target_alpha_back_arm, Time.deltaTime*5));
				boss_set_1_front_arm_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_1_front_arm_SpriteRenderer.color.a, boss_kill_target_alpha_front_arm, Time.deltaTime*5));
				boss_set_1_body_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_1_body_SpriteRenderer.color.a, boss_kill_target_alpha_body, Time.deltaTime*5));
				boss_set_1_foot_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_set_1_foot_SpriteRenderer.color.a, boss_kill_target_alpha_foot, Time.deltaTime*5));
				boss_shadow_SpriteRenderer.color = new Color(1, target_color_g, target_color_b, Mathf.Lerp(boss_shadow_SpriteRenderer.color.a, boss_kill_target_alpha_shadow, Time.deltaTime*5));
			}
			
		}
		
	}
	
	/// <summary>
	/// Hit reaction. It swaps to the hit face where the layout has one, shoves parts right so
	/// FixedUpdate eases them back, and tints everything red for about 0.2 s. After that it
	/// restores the normal faces of every layout that has a head, whichever one was hit.
	/// </summary>
	public IEnumerator boss_hit_img () {
		
		if (boss_set_now == 5) {
			boss_set_5_head.SetActive(false);
			boss_set_5_head_hit.SetActive(true);
			// The head moves 30 right, and head_hit is then placed 30 right of that new x. If the
			// head was at 100, it ends at 130 and head_hit at 160.
			boss_set_5_head.transform.localPosition = new Vector3(boss_set_5_head.transform.localPosition.x+30, boss_set_5_head.transform.localPosition.y, boss_set_5_head.transform.localPosition.z);
			boss_set_5_head_hit.transform.localPosition = new Vector3(boss_set_5_head.transform.localPosition.x+30, boss_set_5_head.transform.localPosition.y, boss_set_5_head_hit.transform.localPosition.z);
			// The body and arms are set to their target plus a fixed offset rather than shifted
			// from where they are. Repeated hits therefore land them at the same spot instead of
			// stacking.
			boss_set_5_body.transform.localPosition = new Vector3(boss_body_pos_x+55, boss_set_5_body.transform.localPosition.y, boss_set_5_body.transform.localPosition.z);
			boss_set_5_arm.transform.localPosition = new Vector3(boss_arm_front_pos_x+30, boss_set_5_arm.transform.localPosition.y, boss_set_5_arm.transform.localPosition.z);
		} else if (boss_set_now == 4) {
			// Layout 4 has no head to swap, so only its body is shoved.
			boss_set_4_body.transform.position = new Vector3(boss_body_pos_x+55, boss_set_4_body.transform.position.y, boss_set_4_body.transform.position.z);
		} else if (boss_set_now == 3) {
			boss_set_3_head.SetActive(false);
			boss_set_3_head_hit.SetActive(true);
			boss_set_3_head.transform.position = new Vector3(boss_set_3_head.transform.position.x+30, boss_set_3_head.transform.position.y, boss_set_3_head.transform.position.z);
			boss_set_3_head_hit.transform.position = new Vector3(boss_set_3_head.transform.position.x+30, boss_set_3_head.transform.position.y, boss_set_3_head_hit.transform.position.z);
			boss_set_3_body.transform.position = new Vector3(boss_body_pos_x+55, boss_set_3_body.transform.position.y, boss_set_3_body.transform.position.z);
		} else if (boss_set_now == 2) {
			boss_set_2_head.SetActive(false);
			boss_set_2_head_hit.SetActive(true);
			boss_set_2_head.transform.position = new Vector3(boss_set_2_head.transform.position.x+30, boss_set_2_head.transform.position.y, boss_set_2_head.transform.position.z);
			boss_set_2_head_hit.transform.position = new Vector3(boss_set_2_head.transform.position.x+30, boss_set_2_head.transform.position.y, boss_set_2_head_hit.transform.position.z);
			boss_set_2_body.transform.position = new Vector3(boss_body_pos_x+55, boss_set_2_body.transform.position.y, boss_set_2_body.transform.position.z);
			boss_set_2_back_arm.transform.position = new Vector3(boss_arm_back_pos_x+40, boss_set_2_back_arm.transform.position.y, boss_set_2_back_arm.transform.position.z);
			boss_set_2_front_arm.transform.position = new Vector3(boss_arm_front_pos_x+40, boss_set_2_front_arm.transform.position.y, boss_set_2_front_arm.transform.position.z);
		} else if (boss_set_now == 1) {
			boss_set_1_head.SetActive(false);
			boss_set_1_head_hit.SetActive(true);
			boss_set_1_head.transform.position = new Vector3(boss_set_1_head.transform.position.x+30, boss_set_1_head.transform.position.y, boss_set_1_head.transform.position.z);
			boss_set_1_head_hit.transform.position = new Vector3(boss_set_1_head.transform.position.x+30, boss_set_1_head.transform.position.y, boss_set_1_head_hit.transform.position.z);
			boss_set_1_body.transform.position = new Vector3(boss_body_pos_x+55, boss_set_1_body.transform.position.y, boss_set_1_body.transform.position.z);
			boss_set_1_back_arm.transform.position = new Vector3(boss_arm_back_pos_x+40, boss_set_1_back_arm.transform.position.y, boss_set_1_back_arm.transform.position.z);
			boss_set_1_front_arm.transform.position = new Vector3(boss_arm_front_pos_x+40, boss_set_1_front_arm.transform.position.y, boss_set_1_front_arm.transform.position.z);
		}
		// The tint is applied through FixedUpdate's color writes, so it shows on the next physics
		// step and fades out once these return to 1.
		target_color_g = 0.6f;
		target_color_b = 0.6f;
		yield return waitsec_01;
		yield return waitsec_01;
		target_color_g = 1;
		target_color_b = 1;
		
		// Restored for all four layouts that have heads. This is harmless for inactive layouts and
		// leaves layout 4 untouched.
		boss_set_1_head.SetActive(true);
		boss_set_1_head_hit.SetActive(false);
		
		boss_set_2_head.SetActive(true);
		boss_set_2_head_hit.SetActive(false);
		
		boss_set_3_head.SetActive(true);
		boss_set_3_head_hit.SetActive(false);
		
		boss_set_5_head.SetActive(true);
		boss_set_5_head_hit.SetActive(false);
		
	}
	
	/// <summary>
	/// Called when the boss is defeated. It turns off every layout's collider so no further
	/// collider hits land during the death sequence, raises boss_dead_ing, and chooses between the
	/// ending and the normal death sequence.
	/// </summary>
	public void boss_dead_click () {
		
		boss_set_1_BoxCollider2D.enabled = false;
		boss_set_2_BoxCollider2D.enabled = false;
		boss_set_3_BoxCollider2D.enabled = false;
		boss_set_4_BoxCollider2D.enabled = false;
		boss_set_5_BoxCollider2D.enabled = false;
		boss_dead_ing = true;
		
		// From count 50 onward the ending coroutine runs and no next boss is brought in from here.
		if (game_manager.boss_count >= 50) {
			StartCoroutine(game_manager_obj_game_manager.ending());
		} else {
			StartCoroutine(boss_dead());
		}
	}
	
	/// <summary>
	/// Staged death lasting about 3.1 s of waits: 0.8 s, then a camera shake, then the hit faces
	/// appear. After that the back arm, front arm, head, body, and feet with the shadow are faded
	/// in order, with scoring in between and two more shakes, before boss_coming starts the next
	/// boss.
	/// </summary>
	public IEnumerator boss_dead () {
		
		yield return waitsec_04;
		yield return waitsec_04;
	    StartCoroutine(camera_shake());
		

		yield return waitsec_01;
		// Only layouts 1 to 3 swap to the hit face here; layout 5's head stays as it is.
		boss_set_1_head.SetActive(false);
		boss_set_1_head_hit.SetActive(true);
		boss_set_2_head.SetActive(false);
		boss_set_2_head_hit.SetActive(true);
		boss_set_3_head.SetActive(false);
		boss_set_3_head_hit.SetActive(true);
		
		yield return waitsec_01;
		// Zeroing a target starts the fade; FixedUpdate does the gradual alpha change.
		boss_kill_target_alpha_back_arm = 0;
		
		yield return waitsec_04;
		boss_kill_target_alpha_front_arm = 0;
		// In the tutorial each zombie hp pair is zeroed before it is added, so the additions
		// change game_score by nothing. Otherwise the current static hp values are added
		// unchanged.
		if (game_manager.tutorial_bool == 1) {
			zombie_script.zombie_1_1_hp = 0;
			zombie_script.zombie_1_2_hp = 0;
			
			zombie_script.zombie_2_1_hp = 0;
			zombie_script.zombie_2_2_hp = 0;
		}
		// Scores pairs 1 here, 2 after the next wait, 3 and 4 with the head fade, and 5 with the
		// body fade.
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_1_1_hp;
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_1_2_hp;
		yield return waitsec_01;
		if (game_manager.tutorial_bool == 1) {
			// Pair 3 is zeroed here in the tutorial but only added to the score after the next
			// wait, together with pair 4.
			zombie_script.zombie_3_1_hp = 0;
			zombie_script.zombie_3_2_hp = 0;
		}
		
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_2_1_hp;
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_2_2_hp;
		
		StartCoroutine(camera_shake());
		yield return waitsec_04;
		boss_kill_target_alpha_head = 0;
		if (game_manager.tutorial_bool == 1) {
			zombie_script.zombie_4_1_hp = 0;
			zombie_script.zombie_4_2_hp = 0;
		}

		game_manager.game_score = game_manager.game_score + zombie_script.zombie_3_1_hp;
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_3_2_hp;
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_4_1_hp;
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_4_2_hp;
		
		yield return waitsec_04;
		boss_kill_target_alpha_body = 0;
		if (game_manager.tutorial_bool == 1) {
			zombie_script.zombie_5_1_hp = 0;
			zombie_script.zombie_5_2_hp = 0;
		}

		game_manager.game_score = game_manager.game_score + zombie_script.zombie_5_1_hp;
		game_manager.game_score = game_manager.game_score + zombie_script.zombie_5_2_hp;

		StartCoroutine(camera_shake());
		
		yield return waitsec_04;
		// Feet and shadow fade together as the last stage.
		boss_kill_target_alpha_foot = 0;
		boss_kill_target_alpha_shadow = 0;
		
		yield return waitsec_04;
		// boss_coming runs at once up to its first 0.1 s wait. The three shadow resets below
		// therefore take effect before the next layout is chosen, and the shadow then fades back
		// in from 0 once its target is 1.
		StartCoroutine(boss_coming());
		boss_shadow_SpriteRenderer.color = color_0;
		boss_2_shadow_SpriteRenderer.color = color_0;
		boss_3_shadow_SpriteRenderer.color = color_0;
	}
	
	/// <summary>
	/// Brings in the next boss. It picks and places a layout, resets all alpha targets to shown,
	/// and opens the landing window for about 0.3 s of waits while the colliders come back on and
	/// the game state returns to PLAY. It then closes the window with a shake, a sound and a
	/// ten-frame smoke puff, and ends with the achievement check.
	/// </summary>
	private IEnumerator boss_coming () {
		yield return waitsec_01;
		boss_landing_bool = false;
		// Special counts choose the layout. 50 gives layout 5; 7, 28, 42 and 49 give layout 4; 14,
		// 21 and 35 give layout 3; the long list below gives layout 2; every other count gives
		// layout 1. For example, a count of 20 gives layout 2 and 22 gives layout 1.
		if (game_manager.boss_count == 50) {
			boss_pos_set_5();
		} else if (game_manager.boss_count == 7 || game_manager.boss_count == 28 || game_manager.boss_count == 42 || game_manager.boss_count == 49) {
			boss_pos_set_4();
		}else if (game_manager.boss_count == 14 || game_manager.boss_count == 21 || game_manager.boss_count == 35) {
			boss_pos_set_3();
		} else if (game_manager.boss_count == 3 || game_manager.boss_count == 6 || game_manager.boss_count == 10 || game_manager.boss_count == 13 || game_manager.boss_count == 17 || game_manager.boss_count == 20 || game_manager.boss_count == 24 || game_manager.boss_count == 27 || game_manager.boss_count == 30 || game_manager.boss_count == 31 || game_manager.boss_count == 33 || game_manager.boss_count == 34 || game_manager.boss_count == 36 || game_manager.boss_count == 38 || game_manager.boss_count == 39 || game_manager.boss_count == 41 || game_manager.boss_count == 44 || game_manager.boss_count == 45 || game_manager.boss_count == 46 || game_manager.boss_count == 47 || game_manager.boss_count == 48) {
			boss_pos_set_2();
		} else {
			boss_pos_set_1();
		}
		// Back to fully shown, so parts faded by the previous death reappear through FixedUpdate's
		// easing.
		boss_kill_target_alpha_head = 1;
		boss_kill_target_alpha_body = 1;
		boss_kill_target_alpha_front_arm = 1;
		boss_kill_target_alpha_back_arm = 1;
		boss_kill_target_alpha_foot = 1;
		// The shadow target ends at 1, which fades the shadows in from the 0 alpha that boss_dead
		// set.
		boss_kill_target_alpha_shadow = 0;
		// Opens the landing window; FixedUpdate now drops or slides the root until it is cleared
		// below.
		boss_landing_bool = true;
		boss_kill_target_alpha_shadow = 1;
		yield return waitsec_01;
		// Every layout's collider is turned back on, including the inactive ones.
		boss_set_1_BoxCollider2D.enabled = true;
		boss_set_2_BoxCollider2D.enabled = true;
		boss_set_3_BoxCollider2D.enabled = true;
		boss_set_4_BoxCollider2D.enabled = true;
		boss_set_5_BoxCollider2D.enabled = true;
		// Shared game state string set back to play once the boss can be hit again.
		game_manager.game_state = "PLAY";
		boss_dead_ing = false;
		yield return waitsec_01;
		yield return waitsec_01;
		StartCoroutine(camera_shake());
		// Closing the window stops the root where it has reached and starts the bobbing and easing
		// work in FixedUpdate.
		boss_landing_bool = false;
		sound_script.sound_singleton.friend_3_shot_play();
		// Ten frames at 0.05 s each, about 0.5 s in total, so sprite_img on the smoke script needs
		// at least indexes 0 to 9.
		boss_landing_smoke_SpriteRenderer.color = color_1_1_1_1;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[0];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[1];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[2];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[3];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[4];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[5];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[6];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[7];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[8];
		yield return waitsec_005;
		boss_landing_smoke_SpriteRenderer.sprite = boss_landing_smoke_sprite_script.sprite_img[9];
		yield return waitsec_005;
		// Hide the smoke again once the last frame has shown.
		boss_landing_smoke_SpriteRenderer.color = color_0;
		
		achieve_achieve_script.kill_zombie_chk();
		
	}
	
	/// <summary>
	/// Activates only layout 1 and loads sprites chosen by boss_count. It sets the resting x
	/// targets, makes the parts opaque white, shows the normal head, places the parts at their
	/// start spots and lifts the root to y 600 for the drop.
	/// </summary>
	public void boss_pos_set_1 () {
		boss_set_5.SetActive(false);
		boss_set_4.SetActive(false);
		boss_set_3.SetActive(false);
		boss_set_2.SetActive(false);
		boss_set_1.SetActive(true);
		
		// Sprites are indexed by boss_count, so each sprite_img array must hold an entry at every
		// count that can pick this layout.
		boss_set_1_head_SpriteRenderer.sprite = boss_set_1_head_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_1_head_hit_SpriteRenderer.sprite = boss_set_1_head_hit_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_1_body_SpriteRenderer.sprite = boss_set_1_body_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_1_front_arm_SpriteRenderer.sprite = boss_set_1_front_arm_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_1_back_arm_SpriteRenderer.sprite = boss_set_1_back_arm_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_1_foot_SpriteRenderer.sprite = boss_set_1_foot_sprite_script.sprite_img[game_manager.boss_count];
		
		// Resting x targets. boss_hit_img offsets from these and FixedUpdate eases back to them.
		boss_head_pos_x = 100;
		boss_body_pos_x = 170;
		boss_arm_back_pos_x = 70;
		boss_arm_front_pos_x = 218;
		boss_set_1_BoxCollider2D.enabled = true;
		boss_set_1_head_hit_SpriteRenderer.color = color_1_1_1_1;
		boss_set_1_body_SpriteRenderer.color = color_1_1_1_1;
		boss_set_1_front_arm_SpriteRenderer.color = color_1_1_1_1;
		boss_set_1_back_arm_SpriteRenderer.color = color_1_1_1_1;
		boss_set_1_foot_SpriteRenderer.color = color_1_1_1_1;
		boss_set_1_head.SetActive(true);
		boss_set_1_head_hit.SetActive(false);
		// head and head_hit share the same start spot, and head_hit takes its z from the head.
		boss_set_1_head.transform.position = new Vector3(boss_head_pos_x, 52, boss_set_1_head.transform.position.z);
		boss_set_1_head_hit.transform.position = new Vector3(boss_head_pos_x, 52, boss_set_1_head.transform.position.z);
		boss_set_1_body.transform.position = new Vector3(boss_body_pos_x, 52, boss_set_1_body.transform.position.z);
		boss_set_1_back_arm.transform.position = new Vector3(boss_arm_back_pos_x, -46, boss_set_1_back_arm.transform.position.z);
		boss_set_1_front_arm.transform.position = new Vector3(boss_arm_front_pos_x, -72, boss_set_1_front_arm.transform.position.z);
		// Only y changes. The root keeps its x, and the landing drop in FixedUpdate brings it down
		// from 600.
		transform.position = new Vector3(transform.position.x, 600, transform.position.z);
		
		boss_set_now = 1;
	}
	
	/// <summary>
	/// Same steps as layout 1 for layout 2, with its own sprites, x targets and start heights.
	/// </summary>
	public void boss_pos_set_2 () {
		boss_set_5.SetActive(false);
		boss_set_4.SetActive(false);
		boss_set_3.SetActive(false);
		boss_set_2.SetActive(true);
		boss_set_1.SetActive(false);
		
		boss_set_2_head_SpriteRenderer.sprite = boss_set_2_head_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_2_head_hit_SpriteRenderer.sprite = boss_set_2_head_hit_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_2_body_SpriteRenderer.sprite = boss_set_2_body_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_2_front_arm_SpriteRenderer.sprite = boss_set_2_front_arm_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_2_back_arm_SpriteRenderer.sprite = boss_set_2_back_arm_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_2_foot_SpriteRenderer.sprite = boss_set_2_foot_sprite_script.sprite_img[game_manager.boss_count];
		
		// The head target at 150 sits near the body target at 165, and the arms sit on either side
		// at 100 and 220.
		boss_head_pos_x = 150;
		boss_body_pos_x = 165;
		boss_arm_back_pos_x = 100;
		boss_arm_front_pos_x = 220;
		
		boss_set_2_BoxCollider2D.enabled = true;
		boss_set_2_head_hit_SpriteRenderer.color = color_1_1_1_1;
		boss_set_2_body_SpriteRenderer.color = color_1_1_1_1;
		boss_set_2_front_arm_SpriteRenderer.color = color_1_1_1_1;
		boss_set_2_back_arm_SpriteRenderer.color = color_1_1_1_1;
		boss_set_2_foot_SpriteRenderer.color = color_1_1_1_1;
		boss_set_2_head.SetActive(true);
		boss_set_2_head_hit.SetActive(false);
		boss_set_2_head.transform.position = new Vector3(boss_head_pos_x, 110, boss_set_2_head.transform.position.z);
		boss_set_2_head_hit.transform.position = new Vector3(boss_head_pos_x, 110, boss_set_2_head.transform.position.z);
		boss_set_2_body.transform.position = new Vector3(boss_body_pos_x, 15, boss_set_2_body.transform.position.z);
		boss_set_2_back_arm.transform.position = new Vector3(boss_arm_back_pos_x, 30, boss_set_2_back_arm.transform.position.z);
		boss_set_2_front_arm.transform.position = new Vector3(boss_arm_front_pos_x, 30, boss_set_2_front_arm.transform.position.z);
		transform.position = new Vector3(transform.position.x, 600, transform.position.z);
		
		boss_set_now = 2;
	}
	
	/// <summary>
	/// Same steps for layout 3, which has no arms. Only the head and body x targets are set, so the
	/// arm targets keep their previous values unused.
	/// </summary>
	public void boss_pos_set_3 () {
		boss_set_5.SetActive(false);
		boss_set_4.SetActive(false);
		boss_set_3.SetActive(true);
		boss_set_2.SetActive(false);
		boss_set_1.SetActive(false);
		
		boss_set_3_head_SpriteRenderer.sprite = boss_set_3_head_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_3_head_hit_SpriteRenderer.sprite = boss_set_3_head_hit_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_3_body_SpriteRenderer.sprite = boss_set_3_body_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_3_foot_SpriteRenderer.sprite = boss_set_3_foot_sprite_script.sprite_img[game_manager.boss_count];
		
		boss_head_pos_x = 108;
		boss_body_pos_x = 153;
		
		boss_set_3_BoxCollider2D.enabled = true;
		boss_set_3_head_hit_SpriteRenderer.color = color_1_1_1_1;
		boss_set_3_body_SpriteRenderer.color = color_1_1_1_1;
		boss_set_3_foot_SpriteRenderer.color = color_1_1_1_1;
		boss_set_3_head.SetActive(true);
		boss_set_3_head_hit.SetActive(false);
		boss_set_3_head.transform.position = new Vector3(boss_head_pos_x, 121, boss_set_3_head.transform.position.z);
		boss_set_3_head_hit.transform.position = new Vector3(boss_head_pos_x, 121, boss_set_3_head.transform.position.z);
		boss_set_3_body.transform.position = new Vector3(boss_body_pos_x, 15, boss_set_3_body.transform.position.z);
		transform.position = new Vector3(transform.position.x, 600, transform.position.z);
		
		boss_set_now = 3;
	}
	
	/// <summary>
	/// Layout 4 only loads its body and foot sprites and sets the body target. It parks the root at
	/// x 500 instead of raising it, so FixedUpdate slides it in toward local x 0.
	/// </summary>
	public void boss_pos_set_4 () {
		boss_set_5.SetActive(false);
		boss_set_4.SetActive(true);
		boss_set_3.SetActive(false);
		boss_set_2.SetActive(false);
		boss_set_1.SetActive(false);
		
		boss_set_4_body_SpriteRenderer.sprite = boss_set_4_body_sprite_script.sprite_img[game_manager.boss_count];
		boss_set_4_foot_SpriteRenderer.sprite = boss_set_4_foot_sprite_script.sprite_img[game_manager.boss_count];
		
		boss_body_pos_x = 320;
		
		boss_set_4_BoxCollider2D.enabled = true;
		boss_set_4_body_SpriteRenderer.color = color_1_1_1_1;
		boss_set_4_foot_SpriteRenderer.color = color_1_1_1_1;
		boss_set_4_body.transform.position = new Vector3(boss_body_pos_x, 30, boss_set_4_body.transform.position.z);
		// Only x changes here; the root keeps whatever y it already had.
		transform.position = new Vector3(500, transform.position.y, transform.position.z);
		
		boss_set_now = 4;
	}
	
	/// <summary>
	/// Final layout, chosen only at count 50. It sets x targets for the head, body and arm, places
	/// the parts in local space and parks the root at x 500 for the slide-in, without loading
	/// sprites or resetting colors.
	/// </summary>
	public void boss_pos_set_5 () {
		boss_set_5.SetActive(true);
		boss_set_4.SetActive(false);
		boss_set_3.SetActive(false);
		boss_set_2.SetActive(false);
		boss_set_1.SetActive(false);
		
		boss_head_pos_x = 423;
		boss_body_pos_x = 510;
		boss_arm_front_pos_x = 475;
		
		boss_set_5_head.SetActive(true);
		boss_set_5_head_hit.SetActive(false);
		boss_set_5_head.transform.localPosition = new Vector3(boss_head_pos_x, 100, boss_set_5_head.transform.localPosition.z);
		boss_set_5_head_hit.transform.localPosition = new Vector3(boss_head_pos_x, 100, boss_set_5_head.transform.localPosition.z);
		boss_set_5_body.transform.localPosition = new Vector3(boss_body_pos_x, 140, boss_set_5_body.transform.localPosition.z);
		// The arm starts far below at local y -300 and moves only by bobbing after that.
		boss_set_5_arm.transform.localPosition = new Vector3(boss_arm_front_pos_x, -300, boss_set_5_arm.transform.localPosition.z);
		transform.position = new Vector3(500, transform.position.y, transform.position.z);
		
		
		boss_set_5_BoxCollider2D.enabled = true;
		
		boss_set_now = 5;
	}
	
	/// <summary>
	/// Jolts the camera diagonally through twelve offsets, about 0.01 s apart. They sum to zero
	/// (-15 +12 -12 +15 -5 +5 -7 +10 -10 +7 -5 +5), so the camera ends where it started as long as
	/// nothing else moves it meanwhile. Overlapping shakes also each net to zero.
	/// </summary>
	IEnumerator camera_shake () {
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-15, camera_obj.transform.position.y-15, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+12, camera_obj.transform.position.y+12, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-12, camera_obj.transform.position.y-12, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+15, camera_obj.transform.position.y+15, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-5, camera_obj.transform.position.y-5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+5, camera_obj.transform.position.y+5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-7, camera_obj.transform.position.y-7, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+10, camera_obj.transform.position.y+10, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-10, camera_obj.transform.position.y-10, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+7, camera_obj.transform.position.y+7, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-5, camera_obj.transform.position.y-5, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+5, camera_obj.transform.position.y+5, camera_obj.transform.position.z);
		yield return waitsec_001;
	}
}
