/*
 * Shows a floating damage number for each hit, adds that damage to game_manager.game_score, and
 * sometimes turns the hit into a critical. A critical doubles the cri_damage multiplier, enlarges
 * and tints the number, plays the critical sound, shakes the camera, flashes a critical animation
 * at one of five preset spots and starts the boss hit coroutine. hit_damage_view does the work on
 * each call and spells the value out with one sprite per decimal digit.
 * hit_damage_num_1_Rigidbody2D_re then lets the number fall for 0.3 s, hides it and frees the
 * single number object for the next hit. Start must run before the first hit, because it builds
 * the cached waits, scales and transparent colour that the other methods use.
 */
using UnityEngine;
using System.Collections;

public class hit_damage_script_f_5 : MonoBehaviour {

	/// <summary>
	/// The one number object shared by every hit, so at most one damage number is on screen at a
	/// time.
	/// </summary>
	public GameObject hit_damage_num_1_obj;

	/// <summary>
	/// Launched upward by hit_damage_view and pulled down by the gravity that
	/// hit_damage_num_1_Rigidbody2D_re sets.
	/// </summary>
	public Rigidbody2D hit_damage_num_1_Rigidbody2D;

	//1자리 
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
	/// <summary>
	/// Each digit's sprite_img is indexed by a single parsed character, so it needs ten frames
	/// ordered from 0 to 9.
	/// </summary>
	public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;

	//10자리 
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;

	//100자리 
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;

	//1000자리 
	public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;

	//10000자리 
	public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;

	//100000자리 
	public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
	public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;

	/// <summary>
	/// Fixed spawn point for the number; Start sets it to (250, 120).
	/// </summary>
	private float hit_damage_obj_pos_x;
	private float hit_damage_obj_pos_y;

	private float pos_ran_x;
	private float pos_ran_y;

	/// <summary>
	/// Cached waits, reused by every yield instead of creating a new object each time.
	/// </summary>
	private WaitForSeconds waitsec_03;
	private WaitForSeconds waitsec_001;

	private Vector3 vector3_111;
	/// <summary>
	/// Scale used for a critical number; hit_damage_view resets the scale to vector3_111 first, so
	/// a normal hit never keeps the enlarged size.
	/// </summary>
	private Vector3 vector3_131313;

	private Color color_0;
	private Color color_1;


	private int ran;
	private int cri_ran;


	//뎀지 오브젝트 배정
	public bool hit_damage_num_1_bool;

	private float color_r;
	private float color_g;
	private float color_b;

	private string player_damage_string;

	/// <summary>
	/// Static, so every instance reads the same damage value; it has to be set before
	/// hit_damage_view is called.
	/// </summary>
	public static int damage_count;


	//크리티컬 배정
	private int critical_ani_count;
	/// <summary>
	/// Shown only during critical_random_pos and kept transparent the rest of the time.
	/// </summary>
	public GameObject critical_obj;
	public SpriteRenderer critical_SpriteRenderer;
	public sprite_script critical_sprite_script;

	public GameObject camera_obj;
	public boss_script boss_boss_script;

	// Use this for initialization
	void Start ()
	{
		// Marks the number object as free so the first hit can use it.
		hit_damage_num_1_bool = false;
		
		// Hides the critical sprite until a critical makes it opaque.
		critical_SpriteRenderer.color = new Color(1, 1, 1, 0);
		
		hit_damage_obj_pos_x = 250f;
		hit_damage_obj_pos_y = 120f;
		
		waitsec_03  = new WaitForSeconds (0.3f);
		waitsec_001  = new WaitForSeconds (0.01f);
		
		vector3_111 = new Vector3(1,1,1);
		vector3_131313 = new Vector3(1.3f, 1.3f, 1.3f);
		
		// Fully transparent white, used to hide every digit and the critical sprite; color_1 is
		// built per hit instead.
		color_0  = new Color(1,1,1,0);

	}

	private IEnumerator critical_random_pos()
	{

		// Started first, so the camera shake runs alongside the critical frame animation rather
		// than after it.
		StartCoroutine(camera_shake());

		// The integer overload excludes its upper bound, so this picks one of the five presets
		// below with equal odds.
		cri_ran = Random.Range(0,5);
		
		if(cri_ran == 0)
		{
			critical_obj.transform.position = new Vector3(185,137, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0,0,-20));
		}
		else if(cri_ran  == 1)
		{
			critical_obj.transform.position = new Vector3(105,141, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0,0,11));
		}
		else if(cri_ran  == 2)
		{
			critical_obj.transform.position = new Vector3(250,120, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0,0,-36));
		}
		else if(cri_ran   == 3)
		{
			critical_obj.transform.position = new Vector3(205,131, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0,0,-11));
		}
		else if(cri_ran   == 4)
		{
			critical_obj.transform.position = new Vector3(190,160, critical_obj.transform.position.z);
			critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0,0,7));
		}

	
	
		// Made opaque only after the position and rotation are set, so the sprite never appears at
		// the previous spot.
		critical_SpriteRenderer.color = new Color(1, 1, 1, 1);
		
		while(true)
			
		{
			// The counter is a field, not a local, so two criticals that overlap share it and
			// advance it together.
			if( critical_ani_count >= critical_sprite_script.sprite_img.Length)
				
			{
				critical_ani_count = 0;
				
				
				critical_SpriteRenderer.color=color_0;	
				
				
				break;
			}
			
			
			critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count];
			
			critical_ani_count++;
			
			// Waits 0.01 s per frame, so the animation takes about frame count × 0.01 s before the
			// sprite is hidden again.
			yield return waitsec_001;
		}

	}
	
	private IEnumerator camera_shake()   //추가 코루틴: 카메라 화면를 진동
	{
		// The eight offsets add up to zero (−15 +12 −12 +15 −5 +5 −5 +5), so the camera ends where
		// it started unless something else moves it during the shake.
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x -15f, camera_obj.transform.position.y -15f, camera_obj.transform.position.z);
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x +12f,camera_obj.transform.position.y+12f , camera_obj.transform.position.z);
		
		yield return waitsec_001;
		
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x  -12f,camera_obj.transform.position.y -12f , camera_obj.transform.position.z );
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x +15f,camera_obj.transform.position.y+15f , camera_obj.transform.position.z);
		
		yield return waitsec_001;
		
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x  -5f,camera_obj.transform.position.y -5f , camera_obj.transform.position.z );
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x +5f,camera_obj.transform.position.y+5f , camera_obj.transform.position.z);
		
		yield return waitsec_001;
		
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x  -5f,camera_obj.transform.position.y -5f , camera_obj.transform.position.z );
		yield return waitsec_001;
		camera_obj.transform.position = new Vector3(camera_obj.transform.position.x +5f,camera_obj.transform.position.y+5f , camera_obj.transform.position.z);
		
		yield return waitsec_001;
		
	}

	public void hit_damage_view ()
	{
		 // Resets the scale on every call, so the 1.3 scale from a previous critical does not
		 // carry over.
		 hit_damage_num_1_obj.transform.localScale = vector3_111;

		// A hit is critical when ran is 0. For example, with cri_chance 2 and level 1 the bound is
		// 10 − 2 = 8, which gives a 1 in 8 chance; a bound of 1 makes every hit critical.
		ran = Random.Range(0, 10 - (game_manager.item_friend_5_cri_chance + (game_manager.item_friend_5_cri_chance_level - 1)));

		if (ran == 0)
		{
			color_r = 1f;
			color_g = 0.8f;
			color_b = 0f;

			hit_damage_num_1_obj.transform.localScale = vector3_131313;
			// The multiplier is cri_damage added to itself. For example, damage_count 37 and
			// cri_damage 1.5 give Round(37 × 3) = 111.
			player_damage_string = Mathf.Round(damage_count *( game_manager.cri_damage + game_manager.cri_damage)).ToString ();
			sound_script.sound_singleton.player_shot_critical_play();

			StartCoroutine(critical_random_pos());

			StartCoroutine(boss_boss_script.boss_hit_img()); 

		}
		else
		{
			color_r = 1f;
			color_g = 1f;
			color_b = 1f;
			player_damage_string = damage_count.ToString ();
		
		}

		color_1  = new Color(color_r, color_g, color_b,1);
		// The score is added before the free check, so a hit counts toward the score even when its
		// number is not shown.
		game_manager.game_score     =  game_manager.game_score + int.Parse (player_damage_string);
		
		// If the previous number is still falling, this hit shows no number, but its critical
		// effects above have already started.
		if (hit_damage_num_1_bool == false)
			
		{
			hit_damage_num_1_obj.SetActive(true);
			
			// The integer overload gives x in −20..499 and y in 0..299, so the launch velocity
			// below ranges from 80 to 599 across and from 400 to 699 up.
			pos_ran_x = Random.Range(-20,500);
			pos_ran_y = Random.Range(0,300);
			
			hit_damage_num_1_bool = true;
		
			// Every number starts from the same fixed point; only its velocity is random.
			hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);
			
			// Each branch picks the digit count from the value, shows that many renderers in
			// color_1 and hides the rest with color_0, so digits from a longer previous number
			// never stay visible.
			if(int.Parse (player_damage_string ) < 10)
			{
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [ int.Parse (player_damage_string) ];

					
					
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
				
			}
			else if (int.Parse (player_damage_string) >= 10 && int.Parse (player_damage_string) < 100) 
			{

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color  = color_1;
				// Characters are read from the left, so the ones digit is the last one. For "47",
				// index 1 gives 7 for the ones place and index 0 gives 4 for the tens place.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(1,1)) ];

				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(0,1)) ];

				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
				
			}
			else if (int.Parse (player_damage_string) >= 100 && int.Parse (player_damage_string) < 1000) 
			{
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color  = color_1;
				
				// For "472", index 2 gives 2 for the ones place, index 1 gives 7 for the tens and
				// index 0 gives 4 for the hundreds.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(2,1))];
			
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(1,1)) ];

				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(0,1)) ];

			
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
				
			}
			else if (int.Parse (player_damage_string) >= 1000 && int.Parse (player_damage_string) < 10000) 
			{
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color  = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(3,1)) ];

				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(2,1)) ];

				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(1,1)) ];

				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse ( player_damage_string.Substring(0,1)) ];

			
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;

				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
				
			}
			else if (int.Parse (player_damage_string) >= 10000 && int.Parse (player_damage_string) < 100000) 
			{
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color  = color_1;

				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(4,1)) ];

				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(3,1)) ];

				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(2,1)) ];

				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse ( player_damage_string.Substring(1,1)) ];

				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img [int.Parse ( player_damage_string.Substring(0,1)) ];

				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
				
			}

			else if (int.Parse (player_damage_string) >= 100000) 
			  {
				
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color  = color_1;
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_1;
				// This branch reads character positions 0 through 5, so it is built for a
				// six-digit value.
				hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(5,1)) ];
				
				hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(4,1)) ];
				
				hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img [ int.Parse (player_damage_string.Substring(3,1)) ];
				
				hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img [int.Parse ( player_damage_string.Substring(2,1)) ];
				
				hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img [int.Parse ( player_damage_string.Substring(1,1)) ];
				
				hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img [int.Parse ( player_damage_string.Substring(0,1)) ];

			}
		
			// The velocity is set after the sprites are chosen and the object is active, and the
			// coroutine that ends the flight starts right after.
			hit_damage_num_1_Rigidbody2D.velocity = new Vector2(100 + pos_ran_x,400 + pos_ran_y);
			StartCoroutine(hit_damage_num_1_Rigidbody2D_re());
		}
		
		
	}
	
	private IEnumerator hit_damage_num_1_Rigidbody2D_re()
	{
		// The strong gravity bends the upward launch into a short arc within the 0.3 s the number
		// stays visible.
		hit_damage_num_1_Rigidbody2D.gravityScale = 400f;

		yield return waitsec_03;

		// The object is hidden before the gravity and the flag are reset, so the next hit sets it
		// up from a clean state.
		hit_damage_num_1_obj.SetActive(false);
		
		hit_damage_num_1_Rigidbody2D.gravityScale = 0f;
		// Releasing the flag lets the next hit_damage_view call show a number again.
		hit_damage_num_1_bool = false;
		
		hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;

		hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;

		hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;

		hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;

		hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;

		hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;

	}

}
