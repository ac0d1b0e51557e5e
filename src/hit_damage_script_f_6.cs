/*
 * Shows the damage of a hit as floating digit sprites, adds it to the game score, and on a random
 * critical hit plays extra effects. hit_damage_view rolls for a critical, turns the damage into a
 * decimal string, and hands it to the first of six number slots whose busy flag is clear. Each
 * slot is a GameObject with a Rigidbody2D and six digit renderers, one per decimal place. The
 * chosen slot is placed at a fixed spawn point and launched with a randomized velocity, and a
 * per-slot coroutine hides and frees it 0.3 seconds later. A critical also starts a sprite
 * animation at one of five preset poses, a short camera shake, a sound and a boss coroutine, and
 * Start must run first because it creates the colors, scales and wait objects these methods reuse.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Every public reference below is wired in the Inspector. Start dereferences
/// critical_SpriteRenderer at once, and each slot branch in hit_damage_view dereferences all the
/// renderers and sprite_script arrays of that slot, so an unassigned field throws when that path
/// runs.
/// </summary>
public class hit_damage_script_f_6 : MonoBehaviour
{
	/// <summary>
	/// Number slot 1, the first slot hit_damage_view tries. The GameObject is shown and hidden as a
	/// whole, the Rigidbody2D carries the launch, and each SpriteRenderer/sprite_script pair draws
	/// one decimal place (ones, tens, hundreds, thousands, ten-thousands, hundred-thousands). The
	/// digit's value indexes that pair's sprite_img array, so each array needs at least ten entries
	/// for digits 0 to 9.
	/// </summary>
	public GameObject hit_damage_num_1_obj;
	public Rigidbody2D hit_damage_num_1_Rigidbody2D;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;

	/// <summary>
	/// Number slot 2, laid out like slot 1. It is used only while slot 1's flag is true.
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
	/// Number slot 3, laid out like slot 1. It is used only while slots 1 and 2 are both busy.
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
	/// Number slot 4, laid out like slot 1. It is taken only while slots 1 to 3 are in use.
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
	/// Number slot 5, laid out like slot 1. It is taken only while slots 1 to 4 are in use.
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
	/// Number slot 6, the last fallback. When it is also busy, hit_damage_view shows no number for
	/// that hit.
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
	/// Spawn point for every slot, set to (300, 10) in Start. Each launch moves the slot here in x
	/// and y and keeps the slot's own z.
	/// </summary>
	private float hit_damage_obj_pos_x;
	private float hit_damage_obj_pos_y;

	/// <summary>
	/// Random velocity offsets rolled fresh for each launch and used at once. They are overwritten
	/// on the next call, so they carry no state between hits.
	/// </summary>
	private float pos_ran_x;
	private float pos_ran_y;

	/// <summary>
	/// The six flags below mark a slot as in flight. hit_damage_view sets a flag to true when it
	/// claims that slot, and the matching _Rigidbody2D_re coroutine clears it after 0.3 seconds.
	/// </summary>
	[HideInInspector]
	public bool hit_damage_num_1_bool = false;
	[HideInInspector]
	public bool hit_damage_num_2_bool = false;
	[HideInInspector]
	public bool hit_damage_num_3_bool = false;
	[HideInInspector]
	public bool hit_damage_num_4_bool = false;
	[HideInInspector]
	public bool hit_damage_num_5_bool = false;
	[HideInInspector]
	public bool hit_damage_num_6_bool = false;

	/// <summary>
	/// Tint components for the current hit: white for a normal hit, (1, 0.8, 0) for a critical.
	/// They are combined into color_1 before any slot is drawn.
	/// </summary>
	private float color_r;
	private float color_g;
	private float color_b;

	/// <summary>
	/// Yield instructions built once in Start and reused by every coroutine yield. waitsec_03 sets
	/// how long a number stays visible, and waitsec_001 is the step between shake moves and
	/// animation frames.
	/// </summary>
	private WaitForSeconds waitsec_03;
	private WaitForSeconds waitsec_001;

	/// <summary>
	/// Slot scales: vector3_111 is normal size, and vector3_131313 is the 1.3x size used to enlarge
	/// numbers on a critical.
	/// </summary>
	private Vector3 vector3_111;
	private Vector3 vector3_131313;

	/// <summary>
	/// color_0 is white with zero alpha and hides an unused digit place. color_1 is the opaque tint
	/// of the current hit and is rebuilt on each call.
	/// </summary>
	private Color color_0;
	private Color color_1;

	/// <summary>
	/// ran holds the critical roll in hit_damage_view, and only 0 means critical. cri_ran holds the
	/// pose choice (0 to 4) in critical_random_pos.
	/// </summary>
	private int ran;
	private int cri_ran;

	/// <summary>
	/// Decimal text of the damage to show. Both the score increment and every digit sprite are
	/// parsed from it, so digit k from the right is at string index (length - 1 - k).
	/// </summary>
	private string player_damage_string;
	/// <summary>
	/// Index of the next critical animation frame. It lives in a field, and critical_random_pos
	/// resets it to 0 when the sequence ends so the next critical starts from the first frame.
	/// </summary>
	private int critical_ani_count = 0;
	public GameObject critical_obj;
	public SpriteRenderer critical_SpriteRenderer;
	public sprite_script critical_sprite_script;

	/// <summary>
	/// Camera object moved by camera_shake through relative offsets that add up to zero.
	/// </summary>
	public GameObject camera_obj;

	/// <summary>
	/// Damage value read by hit_damage_view on each call. Because it is static, one value is shared
	/// by every instance of this class and can be set from any code.
	/// </summary>
	public static int damage_count;

	/// <summary>
	/// Referenced script whose boss_hit_img coroutine is started on a critical. It is started
	/// through this component's StartCoroutine, so it runs as a coroutine of this component.
	/// </summary>
	public boss_script boss_boss_script;

	/// <summary>
	/// Puts the component in its idle state: every slot free, the critical sprite invisible, and
	/// the shared colors, scales, waits and spawn point created. hit_damage_view and the coroutines
	/// read these values and nothing else sets them, so Start must run before the first hit is
	/// shown.
	/// </summary>
	void Start()
	{
		// All slots start free, so the first hit goes to slot 1.
		hit_damage_num_1_bool = false;
		hit_damage_num_2_bool = false;
		hit_damage_num_3_bool = false;
		hit_damage_num_4_bool = false;
		hit_damage_num_5_bool = false;
		hit_damage_num_6_bool = false;

		// The critical sprite is hidden by zero alpha, not by deactivating it. critical_random_pos
		// shows it by setting alpha to 1 and hides it again the same way.
		critical_SpriteRenderer.color = new Color(1f,1f,1f,0f);

		// Fixed spawn point that every launched number starts from.
		hit_damage_obj_pos_x = 300f;
		hit_damage_obj_pos_y = 10f;

		// 0.3 s is how long each number stays up before its slot is recycled. 0.01 s is the step
		// between camera shake moves and between critical frames. A WaitForSeconds resumes no
		// sooner than the next frame, so at common frame rates each 0.01 s step lasts one frame.
		waitsec_03 = new WaitForSeconds(0.3f);
		waitsec_001 = new WaitForSeconds(0.01f);

		// Normal and critical scales for the slots.
		vector3_111 = new Vector3(1,1,1);
		vector3_131313 = new Vector3(1.3f,1.3f,1.3f);

		// Transparent white, assigned to each digit place that must not show.
		color_0 = new Color(1,1,1,0);
	}

	/// <summary>
	/// Critical pop-up. It starts a camera shake, moves and rotates the critical object to one of
	/// five preset poses, makes it visible, and steps its sprite through every frame of
	/// critical_sprite_script.sprite_img before hiding it again.
	/// </summary>
	IEnumerator critical_random_pos()
	{
		// The shake runs as a separate coroutine, so it moves the camera while the frames below
		// play and neither waits for the other.
		StartCoroutine(camera_shake());
		// Integer Random.Range excludes its upper bound, so this yields 0 to 4 and one of the five
		// branches below always runs.
		cri_ran = Random.Range(0,5);
		if (cri_ran == 0)
		{
			// Each pose keeps the object's current z and sets x, y and a z-axis tilt. For example,
			// pose 0 puts it at (185, 137) tilted -20 degrees.
			critical_obj.transform.position = new Vector3(185f,137f,critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0f,0f,-20f));
		}
		else if (cri_ran == 1)
		{
			critical_obj.transform.position = new Vector3(105f,141f,critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0f,0f,11f));
		}
		else if (cri_ran == 2)
		{
			critical_obj.transform.position = new Vector3(250f,120f,critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0f,0f,-36f));
		}
		else if (cri_ran == 3)
		{
			critical_obj.transform.position = new Vector3(205f,131f,critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0f,0f,-11f));
		}
		else if (cri_ran == 4)
		{
			critical_obj.transform.position = new Vector3(190f,160f,critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0f,0f,7f));
		}

		// Fully opaque white, so the frames below draw with no tint.
		critical_SpriteRenderer.color = new Color(1f,1f,1f,1f);

		// Shows one frame per 0.01 s step. With an array of 12 frames the loop shows frames 0 to
		// 11 over 12 steps, then hides the sprite on the thirteenth pass.
		while (true)
		{
			// The bound is checked before indexing. An empty frame array therefore hides the
			// sprite on the first pass without reading any element, and the counter is reset here
			// for the next critical.
			if (critical_ani_count >= critical_sprite_script.sprite_img.Length)
			{
				critical_ani_count = 0;
				critical_SpriteRenderer.color = new Color(1f,1f,1f,0f);
				break;
			}
			// The counter is advanced only after the frame is assigned, so frame 0 is the first
			// one drawn.
			critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count];
			critical_ani_count++;
			yield return waitsec_001;
		}
	}

	/// <summary>
	/// Jolts the camera with eight relative moves, one per 0.01 s step. Each pair cancels out: -15,
	/// +12, -12, +15 in the first four steps and -5, +5, -5, +5 in the last four, on both x and y.
	/// A camera starting at (0, 0) visits (-15,-15), (-3,-3), (-15,-15), (0,0), then (-5,-5),
	/// (0,0), (-5,-5), (0,0) and ends where it began. Because every move is relative, another
	/// change to the camera's position during the shake is kept, not undone.
	/// </summary>
	IEnumerator camera_shake()
	{
		// z is kept so the camera stays at its depth, and only x and y shake.
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-15f,camera_obj.transform.position.y-15f,camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+12f,camera_obj.transform.position.y+12f,camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-12f,camera_obj.transform.position.y-12f,camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+15f,camera_obj.transform.position.y+15f,camera_obj.transform.position.z);
		yield return waitsec_001;

		// Second, smaller phase of ±5 after the larger ±12/±15 phase, so the shake eases off
		// before it stops.
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-5f,camera_obj.transform.position.y-5f,camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+5f,camera_obj.transform.position.y+5f,camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x-5f,camera_obj.transform.position.y-5f,camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x+5f,camera_obj.transform.position.y+5f,camera_obj.transform.position.z);
		yield return waitsec_001;
	}

	/// <summary>
	/// Shows one hit. It resets slot scales, rolls for a critical, turns damage_count into the text
	/// to show, adds it to game_manager.game_score, and draws it on the first free slot. Within the
	/// chosen slot it makes exactly as many digit places visible as the number has digits and hides
	/// the rest, then launches the slot and starts its recycle coroutine.
	/// </summary>
	public void hit_damage_view()
	{
		// All six slots are reset to normal size, including ones still in flight. A non-critical
		// hit therefore also returns an airborne critical number to size 1.
		hit_damage_num_1_obj.transform.localScale = vector3_111;
		hit_damage_num_2_obj.transform.localScale = vector3_111;
		hit_damage_num_3_obj.transform.localScale = vector3_111;
		hit_damage_num_4_obj.transform.localScale = vector3_111;
		hit_damage_num_5_obj.transform.localScale = vector3_111;
		hit_damage_num_6_obj.transform.localScale = vector3_111;

		// Critical roll. The upper bound is 20 minus item_friend_6_cri_chance minus
		// (item_friend_6_cri_chance_level - 1), and only a roll of 0 is critical. With chance 0
		// and level 1 the range is 0 to 19, a 1-in-20 chance. With chance 2 and level 3 it is 20 -
		// 2 - 2 = 16, a 1-in-16 chance. When the bound reaches 1, the range holds only 0 and every
		// hit is critical.
		ran = Random.Range(0,20 - game_manager.item_friend_6_cri_chance - (game_manager.item_friend_6_cri_chance_level-1));
		if (ran == 0)
		{
			// Critical tint (1, 0.8, 0), applied to the digits through color_1.
			color_r = 1f;
			color_g = 0.8f;
			color_b = 0f;
			// Every slot is enlarged to 1.3x, so the number launched below appears bigger. Any
			// slot still in flight grows too.
			hit_damage_num_1_obj.transform.localScale = vector3_131313;
			hit_damage_num_2_obj.transform.localScale = vector3_131313;
			hit_damage_num_3_obj.transform.localScale = vector3_131313;
			hit_damage_num_4_obj.transform.localScale = vector3_131313;
			hit_damage_num_5_obj.transform.localScale = vector3_131313;
			hit_damage_num_6_obj.transform.localScale = vector3_131313;
			// The critical damage is damage_count times game_manager.cri_damage, rounded to a
			// whole number before it is turned into text. For example, 30 × 1.5 = 45.0 gives "45",
			// so the score and the digits both use 45.
			player_damage_string = Mathf.Round(damage_count * game_manager.cri_damage).ToString();
			// Critical side effects start together: a sound, the critical pop-up with its camera
			// shake, and the boss's hit coroutine. They all run alongside the number launch below.
			sound_script.sound_singleton.player_shot_critical_play();
			StartCoroutine(critical_random_pos());
			StartCoroutine(boss_boss_script.boss_hit_img());
		}
		else
		{
			// Plain white tint for a normal hit, and the damage is shown unchanged.
			color_r = 1f;
			color_g = 1f;
			color_b = 1f;
			player_damage_string = damage_count.ToString();
		}
		// Opaque version of the chosen tint. Each visible digit in the slot below gets it.
		color_1 = new Color(color_r,color_g,color_b,1f);

		// The score is added before a slot is looked for, so a hit counts toward game_score even
		// when all six slots are busy and no number is shown.
		game_manager.game_score += int.Parse(player_damage_string);

		// Slots are tried in order 1 to 6, and the first whose flag is false is used. Only one
		// slot is launched per call.
		if (hit_damage_num_1_bool == false)
		{
			// The slot is reactivated here, after its recycle coroutine deactivated it at the end
			// of its last flight.
			hit_damage_num_1_obj.SetActive(true);

			// Integer overloads: x in -20..499 and y in 100..499. The launch velocity built from
			// them ranges from 80 to 599 horizontally and 500 to 899 vertically.
			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			// The flag is claimed before the launch, so a later call finds this slot busy until
			// its recycle coroutine clears the flag.
			hit_damage_num_1_bool = true;
			// Every launch starts from the same spawn point. Where the slot ended its last flight
			// does not matter.
			hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x,hit_damage_obj_pos_y,hit_damage_num_1_obj.transform.position.z);
			// Single digit 0 to 9. The whole number indexes the ones sprite directly, and the five
			// higher places are hidden. For example, 7 shows sprite_img[7] on the ones renderer
			// only.
			if (int.Parse(player_damage_string) < 10)
			{
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];

				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
			{
				// Two digits. Index 1 of the string is the ones digit and index 0 is the tens
				// digit. For example, "42" puts sprite 2 on ones and sprite 4 on tens, and hides
				// the hundreds place and above.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
			{
				// Three digits. Zeros inside the number still get a visible sprite. For example,
				// "305" shows 5 on ones, sprite_img[0] on tens and 3 on hundreds, and only the
				// thousands place and above are hidden.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
			{
				// Four digits, read from the right. For example, "4321" puts 1 on ones (index 3),
				// 2 on tens (index 2), 3 on hundreds (index 1) and 4 on thousands (index 0).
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
			}
			else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
			{
				// Five digits. For example, "12345" shows 5, 4, 3, 2, 1 from the ones place up to
				// the ten-thousands place, and only the hundred-thousands place is hidden.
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
			}
			else if (int.Parse(player_damage_string) >= 100000)
			{
				// Six or more digits. All six places are shown, filled from string indices 5 down
				// to 0. For "654321" that reads 1, 2, 3, 4, 5, 6 from ones upward. A longer string
				// would show only its first six characters.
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

			// Launches the number up and to the right. The +100/+400 base plus the random offsets
			// give a velocity between (80, 500) and (599, 899). The recycle coroutine then sets
			// gravityScale to 400, which pulls the number back down in an arc.
			hit_damage_num_1_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
			// Starts the 0.3-second timer that hides this slot and frees it for reuse.
			StartCoroutine(hit_damage_num_1_Rigidbody2D_re());
		}
		else if (hit_damage_num_2_bool == false)
		{
			// Slot 2, used when slot 1 is still in flight. The steps match slot 1: activate, roll
			// offsets, claim the flag, move to spawn, draw the digits, launch and start the
			// recycle timer.
			hit_damage_num_2_obj.SetActive(true);

			// Offsets are rolled again for this slot, so two numbers launched close together
			// follow different arcs.
			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_2_bool = true;
			hit_damage_num_2_obj.transform.position = new Vector3(hit_damage_obj_pos_x,hit_damage_obj_pos_y,hit_damage_num_2_obj.transform.position.z);
			// One digit: only the ones place is shown. For example, a damage of 0 shows
			// sprite_img[0] on the ones renderer.
			if (int.Parse(player_damage_string) < 10)
			{
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];

				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
			{
				// Two digits. For example, "10" shows 0 on ones and 1 on tens.
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
			{
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 100000)
			{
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

			// Same velocity formula as slot 1, from this call's random offsets.
			hit_damage_num_2_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
			// Slot 2's own recycle coroutine. Each slot has its own coroutine and flag, so slots
			// expire independently.
			StartCoroutine(hit_damage_num_2_Rigidbody2D_re());
		}
		else if (hit_damage_num_3_bool == false)
		{
			// Slot 3, used while slots 1 and 2 are both busy, with the same steps as slot 1.
			hit_damage_num_3_obj.SetActive(true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_3_bool = true;
			hit_damage_num_3_obj.transform.position = new Vector3(hit_damage_obj_pos_x,hit_damage_obj_pos_y,hit_damage_num_3_obj.transform.position.z);
			// The damage text is parsed again for each range test. The ranges do not overlap, so
			// exactly one branch draws the number.
			if (int.Parse(player_damage_string) < 10)
			{
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];

				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
			{
				// Two digits. For example, "99" shows 9 on both the ones and tens places.
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
			{
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 100000)
			{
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

			// Same launch as the other slots, from slot 3's rigidbody.
			hit_damage_num_3_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
			// Frees slot 3 after 0.3 s.
			StartCoroutine(hit_damage_num_3_Rigidbody2D_re());
		}
		else if (hit_damage_num_4_bool == false)
		{
			// Slot 4, used while slots 1 to 3 are busy, with the same steps as slot 1.
			hit_damage_num_4_obj.SetActive(true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_4_bool = true;
			hit_damage_num_4_obj.transform.position = new Vector3(hit_damage_obj_pos_x,hit_damage_obj_pos_y,hit_damage_num_4_obj.transform.position.z);
			// Up to six places can show, so a value of 0 to 9 uses one and hides the other five.
			if (int.Parse(player_damage_string) < 10)
			{
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];

				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
			{
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
			{
				// Three digits. For example, "100" shows sprite_img[0] on ones and tens and 1 on
				// hundreds.
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 100000)
			{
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

			// Same launch as the other slots, from slot 4's rigidbody.
			hit_damage_num_4_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
			// Frees slot 4 after 0.3 s.
			StartCoroutine(hit_damage_num_4_Rigidbody2D_re());
		}
		else if (hit_damage_num_5_bool == false)
		{
			// Slot 5, used while slots 1 to 4 are busy, with the same steps as slot 1.
			hit_damage_num_5_obj.SetActive(true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_5_bool = true;
			hit_damage_num_5_obj.transform.position = new Vector3(hit_damage_obj_pos_x,hit_damage_obj_pos_y,hit_damage_num_5_obj.transform.position.z);
			// As in every slot, each place is either tinted color_1 and given a sprite or set to
			// color_0, so no digit from an earlier number remains visible.
			if (int.Parse(player_damage_string) < 10)
			{
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];

				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
			{
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
			{
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
			{
				// Four digits. For example, "1000" shows 1 on the thousands place and
				// sprite_img[0] on the three places below it.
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
			}
			else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 100000)
			{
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

			// Same launch as the other slots, from slot 5's rigidbody.
			hit_damage_num_5_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
			// Frees slot 5 after 0.3 s.
			StartCoroutine(hit_damage_num_5_Rigidbody2D_re());
		}
		else if (hit_damage_num_6_bool == false)
		{
			// Slot 6, the last one tried. If this flag is also true, the call ends with no number
			// drawn, though the score and any critical effects have already been applied.
			hit_damage_num_6_obj.SetActive(true);

			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(100,500);

			hit_damage_num_6_bool = true;
			hit_damage_num_6_obj.transform.position = new Vector3(hit_damage_obj_pos_x,hit_damage_obj_pos_y,hit_damage_num_6_obj.transform.position.z);
			// Single digit, drawn on the ones place with the higher places hidden.
			if (int.Parse(player_damage_string) < 10)
			{
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];

				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
			{
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
			{
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
				hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2,1))];
				hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1,1))];
				hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0,1))];

				hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
				hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
			}
			else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
			{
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
			}
			else if (int.Parse(player_damage_string) >= 100000)
			{
				// Six or more digits. For "100000" the hundred-thousands place shows 1 and the
				// five places below it show sprite_img[0].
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

			// Same launch as the other slots, from slot 6's rigidbody.
			hit_damage_num_6_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
			// Frees slot 6 after 0.3 s.
			StartCoroutine(hit_damage_num_6_Rigidbody2D_re());
		}
	}

	/// <summary>
	/// Ends slot 1's flight. Gravity is raised to 400 so the launched number arcs back down, and
	/// after 0.3 s the slot is deactivated, its gravity set back to 0, its flag cleared for reuse,
	/// and all six digit places made transparent. Velocity and position are not reset here because
	/// the next launch overwrites both.
	/// </summary>
	IEnumerator hit_damage_num_1_Rigidbody2D_re()
	{
		// Gravity is set at launch time, not in Start, so a slot at rest keeps gravityScale 0
		// between uses.
		hit_damage_num_1_Rigidbody2D.gravityScale = 400f;
		yield return waitsec_03;
		hit_damage_num_1_obj.SetActive(false);
		hit_damage_num_1_Rigidbody2D.gravityScale = 0f;
		// From here on hit_damage_view may pick slot 1 again. Until now the slot was skipped and
		// the next free slot was used.
		hit_damage_num_1_bool = false;
		// All places are hidden, so when the slot is next activated, only the places its new
		// number sets visible appear.
		hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}

	/// <summary>
	/// Same recycle sequence for slot 2: heavy gravity, a 0.3 s wait, then deactivate, zero
	/// gravity, free the flag and hide every place.
	/// </summary>
	IEnumerator hit_damage_num_2_Rigidbody2D_re()
	{
		hit_damage_num_2_Rigidbody2D.gravityScale = 400f;
		yield return waitsec_03;
		hit_damage_num_2_obj.SetActive(false);
		hit_damage_num_2_Rigidbody2D.gravityScale = 0f;
		// Clearing the flag makes slot 2 available again. Slot 1 is still preferred whenever it is
		// free.
		hit_damage_num_2_bool = false;
		hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}

	/// <summary>
	/// Same recycle sequence for slot 3. The timer starts when the slot is launched, so each number
	/// shows for 0.3 s whichever slot it lands in.
	/// </summary>
	IEnumerator hit_damage_num_3_Rigidbody2D_re()
	{
		hit_damage_num_3_Rigidbody2D.gravityScale = 400f;
		yield return waitsec_03;
		hit_damage_num_3_obj.SetActive(false);
		hit_damage_num_3_Rigidbody2D.gravityScale = 0f;
		hit_damage_num_3_bool = false;
		hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}

	/// <summary>
	/// Same recycle sequence for slot 4.
	/// </summary>
	IEnumerator hit_damage_num_4_Rigidbody2D_re()
	{
		hit_damage_num_4_Rigidbody2D.gravityScale = 400f;
		yield return waitsec_03;
		hit_damage_num_4_obj.SetActive(false);
		hit_damage_num_4_Rigidbody2D.gravityScale = 0f;
		// Slot 4 becomes free for the next hit that finds slots 1 to 3 in use.
		hit_damage_num_4_bool = false;
		hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}

	/// <summary>
	/// Same recycle sequence for slot 5.
	/// </summary>
	IEnumerator hit_damage_num_5_Rigidbody2D_re()
	{
		hit_damage_num_5_Rigidbody2D.gravityScale = 400f;
		yield return waitsec_03;
		hit_damage_num_5_obj.SetActive(false);
		hit_damage_num_5_Rigidbody2D.gravityScale = 0f;
		hit_damage_num_5_bool = false;
		hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}

	/// <summary>
	/// Same recycle sequence for slot 6, the last fallback. Until this flag clears, a hit that
	/// finds all other slots busy shows no number.
	/// </summary>
	IEnumerator hit_damage_num_6_Rigidbody2D_re()
	{
		hit_damage_num_6_Rigidbody2D.gravityScale = 400f;
		yield return waitsec_03;
		hit_damage_num_6_obj.SetActive(false);
		hit_damage_num_6_Rigidbody2D.gravityScale = 0f;
		// With this flag cleared, slot 6 can again take a hit that finds slots 1 to 5 in use.
		hit_damage_num_6_bool = false;
		hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_0;
		hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_0;
		hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
		hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
		hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
		hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
	}
}
