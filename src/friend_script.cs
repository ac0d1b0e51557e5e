/*
 * Holds the scene references and state for a player sprite, nine friend units with sprite and
 * bullet-effect renderers, seven rocket objects with smoke renderers, eight bomb and eight arrow
 * objects with Rigidbody2D bodies, zombie objects and hit-damage components. Start is the only
 * method here: it starts the player_active coroutine, hides all nine friend objects, caches the
 * wait objects and colours, parks every bomb and arrow target at x = -1000, and hides the bomb and
 * rocket 2 to 7 smoke by making it transparent. It starts friend_set last. The fire flags and
 * animation counters are public static, so every instance shares them and other types can reach
 * them, and Start never resets them.
 */
using UnityEngine;
using UnityEngine.UI;



using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public partial class friend_script : MonoBehaviour {
	/// <summary>
	/// Static, so this flag and the counter below belong to the type rather than to one component
	/// and keep their values across new instances; Start never resets them.
	/// </summary>
	public static bool player_fire;
	public static int player_ani_count;
	/// <summary>
	/// Each SpriteRenderer is paired with a sprite_script whose sprite_img array supplies the
	/// frames, as the bullet-effect setup in Start shows by reading sprite_img[0].
	/// </summary>
	public SpriteRenderer  player_SpriteRenderer;
	public sprite_script   player_sprite_script;

	public SpriteRenderer  player_bullet_effect_SpriteRenderer;
	public sprite_script   player_bullet_effect_sprite_script;

	public GameObject friend_1_obj;
	public SpriteRenderer  friend_1_SpriteRenderer;
	public sprite_script   friend_1_sprite_script;
	/// <summary>
	/// Same static flag and counter pattern as the player; each friend_N has its own pair, shared
	/// by every instance of this class.
	/// </summary>
	public static bool friend_1_fire;
	public static int friend_1_ani_count;

	public SpriteRenderer  friend_1_bullet_effect_SpriteRenderer;
	public sprite_script   friend_1_bullet_effect_sprite_script;

	public GameObject friend_2_obj;
	public SpriteRenderer  friend_2_SpriteRenderer;
	public sprite_script   friend_2_sprite_script;
	public static bool friend_2_fire;
	public static int friend_2_ani_count;

	public SpriteRenderer  friend_2_bullet_effect_SpriteRenderer;
	public sprite_script   friend_2_bullet_effect_sprite_script;

	public GameObject friend_3_obj;
	/// <summary>
	/// Friends 3 and 4 have a separate fire object besides the body object; Start hides only the
	/// body object, so the fire object keeps its scene state.
	/// </summary>
	public GameObject friend_3_fire_obj;
	public SpriteRenderer  friend_3_SpriteRenderer;
	public sprite_script   friend_3_sprite_script;
	public static bool friend_3_fire;
	public static int friend_3_ani_count;


	/// <summary>
	/// First rocket; Start places it relative to friend_3_obj, while rockets 2 to 7 are left where
	/// the scene puts them.
	/// </summary>
	public GameObject roket_obj;

	/// <summary>
	/// Set to 0 in Start; the rocket 2 to 7 x positions are not assigned there and start at the C#
	/// default of 0 as well.
	/// </summary>
	private float roket_x_pos;
	private bool roket_fire;

	public SpriteRenderer  roket_smoke_SpriteRenderer;
	public sprite_script   roket_smoke_sprite_script;
	/// <summary>
	/// For the first rocket Start only clears this flag and leaves its smoke renderer colour alone,
	/// unlike rockets 2 to 7, whose smoke is made transparent.
	/// </summary>
	private bool roket_smoke_bool;
	private int roket_smoke_ani_count;

	private int roket_ran_y_1;
	private int roket_ran_y_2;

	private float roket_2_x_pos;

	private int roket_2_ran_y_1;
	private int roket_2_ran_y_2;

	public GameObject roket_obj_2;
	/// <summary>
	/// Rockets 2 to 7 expose their fire flag as public static, while the first rocket's roket_fire
	/// is a private instance field.
	/// </summary>
	public static bool roket_2_fire;

	public SpriteRenderer  roket_2_smoke_SpriteRenderer;
	public sprite_script   roket_2_smoke_sprite_script;
	private bool roket_2_smoke_bool;
	private int roket_2_smoke_ani_count;

	private float roket_3_x_pos;

	private int roket_3_ran_y_1;
	private int roket_3_ran_y_2;

	public GameObject roket_obj_3;
	public static bool roket_3_fire;

	public SpriteRenderer  roket_3_smoke_SpriteRenderer;
	public sprite_script   roket_3_smoke_sprite_script;
	private bool roket_3_smoke_bool;
	private int roket_3_smoke_ani_count;

	private float roket_4_x_pos;

	private int roket_4_ran_y_1;
	private int roket_4_ran_y_2;

	public GameObject roket_obj_4;
	public static bool roket_4_fire;

	public SpriteRenderer  roket_4_smoke_SpriteRenderer;
	public sprite_script   roket_4_smoke_sprite_script;
	private bool roket_4_smoke_bool;
	private int roket_4_smoke_ani_count;

	private float roket_5_x_pos;

	private int roket_5_ran_y_1;
	private int roket_5_ran_y_2;

	public GameObject roket_obj_5;
	public static bool roket_5_fire;

	public SpriteRenderer  roket_5_smoke_SpriteRenderer;
	public sprite_script   roket_5_smoke_sprite_script;
	private bool roket_5_smoke_bool;
	private int roket_5_smoke_ani_count;

	private float roket_6_x_pos;

	private int roket_6_ran_y_1;
	private int roket_6_ran_y_2;

	public GameObject roket_obj_6;
	public static bool roket_6_fire;

	public SpriteRenderer  roket_6_smoke_SpriteRenderer;
	public sprite_script   roket_6_smoke_sprite_script;
	private bool roket_6_smoke_bool;
	private int roket_6_smoke_ani_count;

	private float roket_7_x_pos;

	private int roket_7_ran_y_1;
	private int roket_7_ran_y_2;

	public GameObject roket_obj_7;
	public static bool roket_7_fire;

	public SpriteRenderer  roket_7_smoke_SpriteRenderer;
	public sprite_script   roket_7_smoke_sprite_script;
	private bool roket_7_smoke_bool;
	private int roket_7_smoke_ani_count;

	public SpriteRenderer  friend_3_bullet_effect_SpriteRenderer;
	public sprite_script   friend_3_bullet_effect_sprite_script;

	public GameObject friend_4_obj;
	public GameObject friend_4_fire_obj;
	public SpriteRenderer  friend_4_SpriteRenderer;
	public sprite_script   friend_4_sprite_script;
	public static bool friend_4_fire;
	public static int friend_4_ani_count;

	/// <summary>
	/// Not set in Start, so it begins at the int default of 0.
	/// </summary>
	private int friend_4_fire_y_pos;

	public GameObject bomb_obj;
	public GameObject bomb_smoke_obj;

	public Rigidbody2D bomb_obj_Rigidbody2D;

	public SpriteRenderer  bomb_smoke_SpriteRenderer;
	public sprite_script   bomb_smoke_sprite_script;

	/// <summary>
	/// Starts at x = -1000, the same x that Start gives bomb_obj, so the target and the body agree
	/// before any bomb is used; each numbered bomb follows the same pattern.
	/// </summary>
	private float target_bomb_x_pos;
	private float target_bomb_y_pos;

	/// <summary>
	/// Static activity flags for bombs 1 to 7; bomb_obj has no matching flag, and Start leaves all
	/// seven with whatever value they already hold.
	/// </summary>
	public static bool bomb_1_act_bool;
	public static bool bomb_2_act_bool;
	public static bool bomb_3_act_bool;
	public static bool bomb_4_act_bool;
	public static bool bomb_5_act_bool;
	public static bool bomb_6_act_bool;
	public static bool bomb_7_act_bool;

	public GameObject bomb_1_obj;
	public GameObject bomb_1_smoke_obj;
	
	public Rigidbody2D bomb_1_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_1_smoke_SpriteRenderer;
	public sprite_script   bomb_1_smoke_sprite_script;
	
	private float target_bomb_1_x_pos;
	private float target_bomb_1_y_pos;

	public GameObject bomb_2_obj;
	public GameObject bomb_2_smoke_obj;
	
	public Rigidbody2D bomb_2_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_2_smoke_SpriteRenderer;
	public sprite_script   bomb_2_smoke_sprite_script;
	
	private float target_bomb_2_x_pos;
	private float target_bomb_2_y_pos;

	public GameObject bomb_3_obj;
	public GameObject bomb_3_smoke_obj;
	
	public Rigidbody2D bomb_3_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_3_smoke_SpriteRenderer;
	public sprite_script   bomb_3_smoke_sprite_script;
	
	private float target_bomb_3_x_pos;
	private float target_bomb_3_y_pos;

	public GameObject bomb_4_obj;
	public GameObject bomb_4_smoke_obj;
	
	public Rigidbody2D bomb_4_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_4_smoke_SpriteRenderer;
	public sprite_script   bomb_4_smoke_sprite_script;
	
	private float target_bomb_4_x_pos;
	private float target_bomb_4_y_pos;

	public GameObject bomb_5_obj;
	public GameObject bomb_5_smoke_obj;
	
	public Rigidbody2D bomb_5_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_5_smoke_SpriteRenderer;
	public sprite_script   bomb_5_smoke_sprite_script;
	
	private float target_bomb_5_x_pos;
	private float target_bomb_5_y_pos;
	
	public GameObject bomb_6_obj;
	public GameObject bomb_6_smoke_obj;
	
	public Rigidbody2D bomb_6_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_6_smoke_SpriteRenderer;
	public sprite_script   bomb_6_smoke_sprite_script;
	
	private float target_bomb_6_x_pos;
	private float target_bomb_6_y_pos;
	
	public GameObject bomb_7_obj;
	public GameObject bomb_7_smoke_obj;
	
	public Rigidbody2D bomb_7_obj_Rigidbody2D;
	
	public SpriteRenderer  bomb_7_smoke_SpriteRenderer;
	public sprite_script   bomb_7_smoke_sprite_script;
	
	private float target_bomb_7_x_pos;
	private float target_bomb_7_y_pos;

	public GameObject friend_5_obj;
	public SpriteRenderer  friend_5_SpriteRenderer;
	public sprite_script   friend_5_sprite_script;
	public static bool friend_5_fire;
	public static int friend_5_ani_count;

	public SpriteRenderer  friend_5_bullet_effect_SpriteRenderer;
	public sprite_script   friend_5_bullet_effect_sprite_script;

	public GameObject friend_6_obj;
	public SpriteRenderer  friend_6_SpriteRenderer;
	public sprite_script   friend_6_sprite_script;
	public static bool friend_6_fire;
	public static int friend_6_ani_count;

	public SpriteRenderer  friend_6_bullet_effect_SpriteRenderer;
	public sprite_script   friend_6_bullet_effect_sprite_script;

	public GameObject friend_7_obj;
	public GameObject friend_7_elect_obj;
	public SpriteRenderer  friend_7_SpriteRenderer;
	public sprite_script   friend_7_sprite_script;
	public static bool friend_7_fire;
	public static int friend_7_ani_count;

	/// <summary>
	/// Not assigned in Start, so all four alpha values begin at 0.
	/// </summary>
	private float friend_7_elect_1_alpha;
	private float friend_7_elect_2_alpha;
	private float friend_7_elect_3_alpha;
	private float friend_7_elect_4_alpha;

	/// <summary>
	/// Each of the four friend_7 bullet effects has its own counter, and all start at 0.
	/// </summary>
	private int friend_7_bullet_effect_1_ani_count;
	public SpriteRenderer  friend_7_bullet_effect_1_SpriteRenderer;
	public sprite_script   friend_7_bullet_effect_1_sprite_script;
	
	private int friend_7_bullet_effect_2_ani_count;
	public SpriteRenderer  friend_7_bullet_effect_2_SpriteRenderer;
	public sprite_script   friend_7_bullet_effect_2_sprite_script;
	
	private int friend_7_bullet_effect_3_ani_count;
	public SpriteRenderer  friend_7_bullet_effect_3_SpriteRenderer;
	public sprite_script   friend_7_bullet_effect_3_sprite_script;
	
	private int friend_7_bullet_effect_4_ani_count;
	public SpriteRenderer  friend_7_bullet_effect_4_SpriteRenderer;
	public sprite_script   friend_7_bullet_effect_4_sprite_script;

	public static bool friend_8_fire;
	public static int friend_8_ani_count;

	public GameObject friend_8_obj;
	public SpriteRenderer  friend_8_SpriteRenderer;
	public sprite_script   friend_8_sprite_script;
	
	public GameObject arrow_obj;
	public Rigidbody2D arrow_obj_Rigidbody2D;
	
	/// <summary>
	/// Start sets this and each numbered arrow target to x = -1000, y = 0, but, unlike the bombs,
	/// it does not move the arrow objects or change their Rigidbody2D settings.
	/// </summary>
	private float target_arrow_x_pos;
	private float target_arrow_y_pos;

	public SpriteRenderer  friend_8_bullet_effect_SpriteRenderer;
	public sprite_script   friend_8_bullet_effect_sprite_script;

	/// <summary>
	/// Static activity flags for arrows 1 to 7, mirroring the bomb flags; arrow_obj has none.
	/// </summary>
	public static bool arrow_1_act_bool;
	public static bool arrow_2_act_bool;
	public static bool arrow_3_act_bool;
	public static bool arrow_4_act_bool;
	public static bool arrow_5_act_bool;
	public static bool arrow_6_act_bool;
	public static bool arrow_7_act_bool;
	
	public GameObject arrow_1_obj;
	public Rigidbody2D arrow_1_obj_Rigidbody2D;
	
	private float target_arrow_1_x_pos;
	private float target_arrow_1_y_pos;
	
	public GameObject arrow_2_obj;
	public Rigidbody2D arrow_2_obj_Rigidbody2D;
	
	private float target_arrow_2_x_pos;
	private float target_arrow_2_y_pos;
	
	public GameObject arrow_3_obj;
	public Rigidbody2D arrow_3_obj_Rigidbody2D;
	
	private float target_arrow_3_x_pos;
	private float target_arrow_3_y_pos;
	
	public GameObject arrow_4_obj;
	public Rigidbody2D arrow_4_obj_Rigidbody2D;
	
	private float target_arrow_4_x_pos;
	private float target_arrow_4_y_pos;
	
	public GameObject arrow_5_obj;
	public Rigidbody2D arrow_5_obj_Rigidbody2D;
	
	private float target_arrow_5_x_pos;
	private float target_arrow_5_y_pos;
	
	public GameObject arrow_6_obj;
	public Rigidbody2D arrow_6_obj_Rigidbody2D;
	
	private float target_arrow_6_x_pos;
	private float target_arrow_6_y_pos;
	
	public GameObject arrow_7_obj;
	public Rigidbody2D arrow_7_obj_Rigidbody2D;
	
	private float target_arrow_7_x_pos;
	private float target_arrow_7_y_pos;

	public static bool friend_9_fire;
	public static int friend_9_ani_count;
	
	public GameObject friend_9_obj;
	public SpriteRenderer  friend_9_SpriteRenderer;
	public sprite_script   friend_9_sprite_script;
	
	public SpriteRenderer  friend_9_bullet_effect_SpriteRenderer;
	public sprite_script   friend_9_bullet_effect_sprite_script;

	public GameObject zombie_1_1;
	public GameObject zombie_1_2;
	
	public GameObject zombie_2_1;
	public GameObject zombie_2_2;
	
	public GameObject zombie_3_1;
	public GameObject zombie_3_2;

	public GameObject zombie_4_1;
	public GameObject zombie_4_2;
	
	public GameObject zombie_5_1;
	public GameObject zombie_5_2;


	/// <summary>
	/// Per-friend damage components; friends 0 to 6 and 8 and 9 have one here, friend 7 has none,
	/// and hit_damage_num_hit_damage_script is a separate, unnumbered one.
	/// </summary>
	public 	hit_damage_script_f_3 hit_damage_num_hit_damage_script_f_3;
	public 	hit_damage_script_f_4 hit_damage_num_hit_damage_script_f_4;
	public 	hit_damage_script_f_8 hit_damage_num_hit_damage_script_f_8;

	public hit_effect_script hit_effect_hit_effect_script;

	/// <summary>
	/// Built once in Start and reused for every yield, so coroutines do not allocate a new wait
	/// object each time they pause; until Start runs they are null.
	/// </summary>
	WaitForSeconds waitsec_003;

	WaitForSeconds waitsec_005;
	
	WaitForSeconds waitsec_01;

	WaitForSeconds waitsec_03;

	WaitForSeconds waitsec_1;
	
	/// <summary>
	/// color_1 is opaque white and color_0 is white with zero alpha, so assigning color_0 hides a
	/// sprite without changing its tint.
	/// </summary>
	Color color_1;
	Color color_0;

	public boss_script boss_boss_script;

	public GameObject player_obj;
	public GameObject auto_fire_player_obj;
	public GameObject auto_fire_friend_1_obj;
	public GameObject auto_fire_friend_2_obj;
	public GameObject auto_fire_friend_3_obj;

	public GameObject auto_fire_friend_5_obj;
	
	public GameObject auto_fire_friend_6_obj;
	public GameObject auto_fire_friend_9_obj;

	public hit_damage_script hit_damage_num_hit_damage_script;
	public 	hit_damage_script_f_0 hit_damage_num_hit_damage_script_f_0;
	public 	hit_damage_script_f_1 hit_damage_num_hit_damage_script_f_1;
	public 	hit_damage_script_f_2 hit_damage_num_hit_damage_script_f_2;

	public 	hit_damage_script_f_5 hit_damage_num_hit_damage_script_f_5;
	public 	hit_damage_script_f_6 hit_damage_num_hit_damage_script_f_6;
	public hit_damage_script_f_9 hit_damage_num_hit_damage_script_f_9;

	/// <summary>
	/// Not assigned in Start, so all five ints begin at 0.
	/// </summary>
	int ran_hit_x, ran_hit_y;
	
	int ran_hit_x_2, ran_hit_y_2;

	int auto_fire_pos_y;

	void Start () {
		// StartCoroutine runs player_active up to its first yield right here, before the friends
		// are hidden and before the wait and colour fields below are set. Any code moved above or
		// below this call changes what that first step sees.
		StartCoroutine(player_active());
		
		// Deactivating hides the friends and stops their components, but their transforms can
		// still be read, as the rocket placement at the end of Start does with friend_3_obj.
		friend_1_obj.SetActive (false);
		friend_2_obj.SetActive (false);
		friend_3_obj.SetActive (false);
		friend_4_obj.SetActive (false);
		friend_5_obj.SetActive (false);
		friend_6_obj.SetActive (false);
		friend_7_obj.SetActive (false);
		friend_8_obj.SetActive (false);
		friend_9_obj.SetActive (false);


		// The delays are 0.03, 0.05, 0.1, 0.3 and 1 second; names follow the digits, so
		// waitsec_003 is 0.03 s.
		waitsec_003 = new WaitForSeconds(0.03f);

		waitsec_005 = new WaitForSeconds(0.05f);
		
		waitsec_01 = new WaitForSeconds(0.1f);

		waitsec_03 = new WaitForSeconds(0.3f);
		
		waitsec_1 = new WaitForSeconds(1.0f);

		color_1 = new Color(1f, 1f, 1f, 1f);
		color_0 = new Color(1f, 1f, 1f, 0f);
		
		roket_smoke_bool = false;
		// color_0 must be built on the line above before it is used here; rocket 1 smoke is not
		// included.
		roket_2_smoke_SpriteRenderer.color = color_0;
		roket_3_smoke_SpriteRenderer.color = color_0;
		roket_4_smoke_SpriteRenderer.color = color_0;
		roket_5_smoke_SpriteRenderer.color = color_0;
		roket_6_smoke_SpriteRenderer.color = color_0;
		roket_7_smoke_SpriteRenderer.color = color_0;

		// Builds the same transparent white as color_0 inline.
		friend_3_bullet_effect_SpriteRenderer.color = new Color(1f, 1f, 1f, 0f);

		// Requires each sprite_img array to hold at least one frame, or indexing [0] throws;
		// friends 3, 4, 7 and 8 are not set up here.
		friend_1_bullet_effect_SpriteRenderer.sprite = friend_1_bullet_effect_sprite_script.sprite_img[0];
		friend_2_bullet_effect_SpriteRenderer.sprite = friend_2_bullet_effect_sprite_script.sprite_img[0];

		friend_5_bullet_effect_SpriteRenderer.sprite = friend_5_bullet_effect_sprite_script.sprite_img[0];
		friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[0];

		friend_9_bullet_effect_SpriteRenderer.sprite = friend_9_bullet_effect_sprite_script.sprite_img[0];

		// Every bomb target starts at (-1000, 0), matching the x the bomb bodies are moved to
		// below.
		target_bomb_x_pos = -1000;
		target_bomb_y_pos = 0;

		target_bomb_1_x_pos = -1000;
		target_bomb_1_y_pos = 0;

		target_bomb_2_x_pos = -1000;
		target_bomb_2_y_pos = 0;

		target_bomb_3_x_pos = -1000;
		target_bomb_3_y_pos = 0;

		target_bomb_4_x_pos = -1000;
		target_bomb_4_y_pos = 0;

		target_bomb_5_x_pos = -1000;
		target_bomb_5_y_pos = 0;

		target_bomb_6_x_pos = -1000;
		target_bomb_6_y_pos = 0;

		target_bomb_7_x_pos = -1000;
		target_bomb_7_y_pos = 0;

		// The bomb bodies get z = -100, while the friend_7 electric object later gets z = 0.
		bomb_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_1_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_2_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_3_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_4_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_5_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_6_obj.transform.position = new Vector3 (-1000, 0, -100);

		bomb_7_obj.transform.position = new Vector3 (-1000, 0, -100);

		// Hides all eight bomb smoke sprites through the colour alpha, leaving the objects active.
		bomb_smoke_SpriteRenderer.color = color_0;

		bomb_1_smoke_SpriteRenderer.color = color_0;

		bomb_2_smoke_SpriteRenderer.color = color_0;

		bomb_3_smoke_SpriteRenderer.color = color_0;

		bomb_4_smoke_SpriteRenderer.color = color_0;

		bomb_5_smoke_SpriteRenderer.color = color_0;

		bomb_6_smoke_SpriteRenderer.color = color_0;

		bomb_7_smoke_SpriteRenderer.color = color_0;

		// A gravity scale of 0 stops Unity gravity from moving these bodies while they sit at
		// their parked position.
		bomb_obj_Rigidbody2D.gravityScale = 0;
		bomb_1_obj_Rigidbody2D.gravityScale = 0;
		bomb_2_obj_Rigidbody2D.gravityScale = 0;
		bomb_3_obj_Rigidbody2D.gravityScale = 0;
		bomb_4_obj_Rigidbody2D.gravityScale = 0;
		bomb_5_obj_Rigidbody2D.gravityScale = 0;
		bomb_6_obj_Rigidbody2D.gravityScale = 0;
		bomb_7_obj_Rigidbody2D.gravityScale = 0;



		// Only the arrow targets are reset; the arrow bodies stay where the scene placed them.
		target_arrow_x_pos = -1000;
		target_arrow_y_pos = 0;
		
		target_arrow_1_x_pos = -1000;
		target_arrow_1_y_pos = 0;
		
		target_arrow_2_x_pos = -1000;
		target_arrow_2_y_pos = 0;
		
		target_arrow_3_x_pos = -1000;
		target_arrow_3_y_pos = 0;
		
		target_arrow_4_x_pos = -1000;
		target_arrow_4_y_pos = 0;
		
		target_arrow_5_x_pos = -1000;
		target_arrow_5_y_pos = 0;
		
		target_arrow_6_x_pos = -1000;
		target_arrow_6_y_pos = 0;
		
		target_arrow_7_x_pos = -1000;
		target_arrow_7_y_pos = 0;


		// Moves the electric object to x = -1000 at z = 0 rather than deactivating it.
		friend_7_elect_obj.transform.position = new Vector3 (-1000, 0, 0);

		// Started after every field above is set, so friend_set sees the cached waits, colours and
		// parked objects from its first step.
		StartCoroutine(friend_set());

		roket_x_pos = 0f;
		// The rocket is placed 1000 units left of and 50 units above friend_3_obj, at the same z.
		// For example, friend_3 at (2, -3, 0) puts the rocket at (-998, 47, 0).
		roket_obj.transform.position = new Vector3 (friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);
	}
}
