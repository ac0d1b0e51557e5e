// The host's part: one builder a scene. Each makes the scene's root objects with their scripts,
// the named objects the scripts look up, and the few facts the code assumes of the scene; the
// filler then sets every reference field by the project's naming.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public static class scenes
{
	public const string title = "zombie_is_coming_title";
	public const string loading = "zombie_is_coming_loading";
	public const string play = "zombie_is_coming_play";
	public const string end = "zombie_is_coming_end";

	public static void register ()
	{
		engine_loop.scene_builders[title] = build_title;
		engine_loop.scene_builders[loading] = build_loading;
		engine_loop.scene_builders[play] = build_play;
		engine_loop.scene_builders[end] = build_end;
	}

	/// <summary>The camera, and the sound objects that scripts find by name.</summary>
	static scene_filler common (params string[] sound_names)
	{
		scene_filler scene = new scene_filler ();
		scene.obj ("main_camera").AddComponent<Camera> ();
		// The music is kept across loads once the title has asked for it.
		if (GameObject.Find ("music_manager") == null) scene.obj ("music_manager").AddComponent<AudioSource> ();
		foreach (string name in sound_names) scene.obj (name).AddComponent<AudioSource> ();
		scene.root<btn_script> ();
		return scene;
	}

	static void build_title ()
	{
		scene_filler scene = common ("sound_title");
		scene.root<title_script> ();
		scene.root<admob_script> ();
		GameObject language = scene.obj ("title_language");
		language.AddComponent<Image> ();
		language.AddComponent<sprite_script> ();
		language.AddComponent<language_script> ();
		// The whole screen is the title's collider: a tap anywhere reaches OnMouseDown.
		scene.obj ("title_script").AddComponent<BoxCollider2D> ().size = new Vector2 (Screen.width, Screen.height);
		scene.fill ();
	}

	static void build_loading ()
	{
		scene_filler scene = common ();
		scene.root<loading_play_scene> ();
		scene.fill ();
	}

	static void build_play ()
	{
		scene_filler scene = common ();
		scene.root<game_manager> ();
		// Its Start reads the saved achievement flags before upgrade_script's Start checks them.
		scene.root<achieve_script> ();
		scene.root<player_ctr> ();
		scene.root<sound_script> ();
		scene.root<hit_damage_script> ();
		scene.root<hit_damage_script_f_0> ();
		scene.root<hit_damage_script_f_1> ();
		scene.root<hit_damage_script_f_2> ();
		scene.root<hit_damage_script_f_3> ();
		scene.root<hit_damage_script_f_4> ();
		scene.root<hit_damage_script_f_5> ();
		scene.root<hit_damage_script_f_6> ();
		scene.root<hit_damage_script_f_8> ();
		scene.root<hit_damage_script_f_9> ();
		scene.root<hit_effect_script> ();
		scene.root<zombie_script> ();
		scene.root<friend_script> ();
		scene.root<boss_script> ();
		scene.root<upgrade_script> ();
		scene.root<boss_list_script> ();
		scene.root<air_strike_script> ();
		scene.root<game_score> ();
		scene.root<inven_script_v2> ();
		// The gift box is the object carrying gift_script and the collider its OnTriggerEnter2D
		// listens on, so the collider falls with the box (a 70-unit box at x -250).
		GameObject gift = scene.root<gift_script> ().gameObject;
		scene.objects["gift"] = scene.objects["gift_box"] = gift;
		gift.transform.localScale = new Vector3 (70f, 70f, 1f);
		gift.transform.position = new Vector3 (-250f, 500f, 60f);
		gift.AddComponent<BoxCollider2D> ();
		scene.root<searching_script> ();
		scene.root<search_result_script> ();
		scene.root<comback_reward> ();
		scene.root<option_script> ();
		scene.root<cloudsave_script> ();
		scene.root<tutorial_script> ();
		scene.root<reward_script> ();
		scene.root<end_pop> ();
		// The comeback box waits above the screen until reward_pop_open moves it to 0; the
		// tutorial's next button shows only once tutorial_1_chk sees the first score.
		scene.obj ("comback_box").transform.localPosition = new Vector3 (0f, 1000f, 0f);
		scene.obj ("tutorial_text_1_btn").SetActive (false);
		// The option panel's music and sound toggles are check boxes: pressed, they shrink less.
		foreach (string toggle in new[] { "option_music_onoff", "option_sound_onoff" })
			scene.obj (toggle).AddComponent<btn_script> ().chk_box_scale = true;
		combat (scene);
		// The upgrade panel's friend_N_btn_iap objects are codeless IAP buttons for product friend_N;
		// a completed purchase calls search_result_script.buy_friend_N.
		MonoBehaviour result = scene.roots[typeof (search_result_script)];
		for (int n = 2; n <= 9; n++) {
			IAPButton iap = scene.obj ("friend_" + n + "_btn_iap").AddComponent<IAPButton> ();
			iap.productId = "friend_" + n;
			iap.onPurchaseComplete.AddListener ((UnityAction)System.Delegate.CreateDelegate (typeof (UnityAction), result, "buy_friend_" + n));
		}
		scene.fill ();
	}

	/// <summary>
	/// What the play scene's code assumes of its objects: colliders on the bullets, the allies'
	/// rockets, bombs and electric hit (each with its script), the zombies and the boss sets.
	/// </summary>
	static void combat (scene_filler scene)
	{
		// player_ctr's ten bullets (bullet_obj, bullet_obj_2..10), each named "bullet" as
		// gift_script checks, parked where player_ctr parks them after a shot.
		for (int i = 1; i <= 10; i++) {
			GameObject bullet = scene.obj (i == 1 ? "bullet" : "bullet_" + i);
			bullet.name = "bullet";
			bullet.AddComponent<bullet_script> ();
			bullet.AddComponent<BoxCollider2D> ().size = new Vector2 (60, 60);
			bullet.transform.position = new Vector3 (0, -500, -149);
		}
		// friend_script's rockets (roket_obj, roket_obj_2..7, parked off screen left until
		// fired), bombs (bomb_obj, bomb_1_obj..7) and electric hit (friend_7_elect_obj, put at
		// x -110 over the stopped zombies).
		for (int i = 1; i <= 7; i++) {
			GameObject roket = scene.obj (i == 1 ? "roket" : "roket_" + i);
			roket.AddComponent<friend_3_roket> ();
			roket.AddComponent<BoxCollider2D> ().size = new Vector2 (80, 40);
			roket.transform.position = new Vector3 (-1500, 0, 0);
		}
		for (int i = 0; i <= 7; i++) {
			GameObject bomb = scene.obj (i == 0 ? "bomb" : "bomb_" + i);
			bomb.AddComponent<friend_4_bomb> ();
			bomb.AddComponent<BoxCollider2D> ().size = new Vector2 (60, 60);
		}
		GameObject elect = scene.obj ("friend_7_elect");
		elect.AddComponent<friend_7_elect> ();
		elect.AddComponent<BoxCollider2D> ().size = new Vector2 (100, 440);
		// The allies' rays start at the allies' x (friend_pos_set puts them at -290..-490) and go
		// right along y 100, -50 and -180.
		foreach (string who in new[] { "player", "friend_1", "friend_2", "friend_3", "friend_5", "friend_6", "friend_9" })
			scene.obj ("auto_fire_" + who).transform.position = new Vector3 (-400, 0, 0);
		// Zombies walk from the right to x -110 on y -210..150 (zombie_script); a box 240 high
		// reaches a lane from any of those heights.
		for (int x = 1; x <= 5; x++)
			for (int y = 1; y <= 2; y++)
				scene.obj ("zombie_" + x + "_" + y).AddComponent<BoxCollider2D> ().size = new Vector2 (120, 240);
		// The boss sets stand where the boss lands (y -10); the box covers the body (parts at
		// x 70..220, sets 4 and 5 at 320..510) and all three lanes, right of the stopped zombies.
		for (int i = 1; i <= 5; i++) {
			GameObject boss = scene.obj ("boss_set_" + i);
			boss.transform.position = new Vector3 (0, -10, 0);
			BoxCollider2D box = boss.AddComponent<BoxCollider2D> ();
			box.size = new Vector2 (i >= 4 ? 400 : 320, 420);
			box.offset = new Vector2 (i >= 4 ? 400 : 160, -30);
		}
	}

	static void build_end ()
	{
		scene_filler scene = common ("sound_title", "sound_trophy");
		scene.obj ("ok_btn_reward").AddComponent<Button> ();
		scene.obj ("ok_btn_get_trophy").AddComponent<Button> ();
		scene.root<end_script> ();
		scene.root<achieve_script> ();
		scene.fill ();
	}
}
