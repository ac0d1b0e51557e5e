/*
 * Refreshes parts of the upgrade screen from game_manager state. It shows the air strike level as
 * one or two digit sprites, computes the upgrade cost from boss_count and game_max_level, and
 * draws that cost digit by digit across nine place images, with commas and a cost icon that shifts
 * left as the number grows. A set of coroutines pulses a face object by stepping its scale up to
 * 1.2 and back to 1. friend_info_set shows or hides nine friend info buttons from the friend
 * flags, and the open and close handlers toggle the matching info panels.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using System;
public partial class upgrade_script : MonoBehaviour
{
	/// <summary>
	/// Recomputes air_strike_cost and redraws both the level digits and the cost digits from
	/// game_manager.boss_count and game_manager.game_max_level. Call it again whenever either value
	/// changes to bring the display back in line; it also overwrites the air_strike_cost field that
	/// the rest of the class reads.
	/// </summary>
	public void air_strike_up_set()
	{
		// Levels under 10 need one digit, so the ones image moves to x 20 and the tens image gets
		// color_1_0863_0_0. Levels of 10 and above move the ones image to x 35 and give the tens
		// image color_1_0863_0_1.
		if(game_manager.boss_count < 10)
		{
		air_strike_lv_1_obj.transform.localPosition = new Vector3(20.0f, -13.5f,0);
		air_strike_lv_10_Image.color = color_1_0863_0_0;
		// boss_count is used directly as the sprite index, so it must lie within sprite_img; for
		// example, boss_count 7 picks sprite_img[7].
		air_strike_lv_1_Image.sprite = air_strike_lv_1_sprite_script.sprite_img[game_manager.boss_count];
		}
		else
		{
			// Two digits are read from the decimal string: for level 23, Substring(0,1) gives "2"
			// for the tens image and Substring(1,1) gives "3" for the ones image.
			int lv = game_manager.boss_count;
			string lv_str = lv.ToString();
			air_strike_lv_1_obj.transform.localPosition = new Vector3(35.0f, -13.5f,0);
			air_strike_lv_10_Image.color = color_1_0863_0_1;		
			air_strike_lv_10_Image.sprite = air_strike_lv_10_sprite_script.sprite_img[Int32.Parse(lv_str.Substring(0,1))];
			air_strike_lv_1_Image.sprite = air_strike_lv_1_sprite_script.sprite_img[Int32.Parse(lv_str.Substring(1,1))];
		}

		// With n = boss_count, the base cost is 60 * n^4 * (n + 1) + 500 in int arithmetic. For n
		// = 0 it is 500; n = 1 gives 1 * 1 * 2 * 60 + 500 = 620; n = 2 gives 4 * 3 * 120 + 500 =
		// 1940; n = 3 gives 9 * 4 * 180 + 500 = 6980.
		air_strike_cost = game_manager.boss_count * game_manager.boss_count * (game_manager.boss_count + 1) * (game_manager.boss_count * 60) + 500;
		string cost_str;
		// Adds half a percent of the base cost per point of game_max_level, then rounds to a whole
		// number. With cost 620 and game_max_level 20, this is 620 + 620 * 0.1 = 682.
		air_strike_cost = (int)(Mathf.Round(air_strike_cost + air_strike_cost * (game_manager.game_max_level * 0.005f)));
		// The decimal string has no separators, so its characters line up one to one with the
		// place images, from the highest shown place down to the ones place.
		cost_str = air_strike_cost.ToString();
		// The range checks below split the cost by digit count, from three digits (anything under
		// 1000) up to nine. Their ranges do not overlap, so at most one branch runs.
		if(air_strike_cost < 1000)
		{
			// The cost icon moves further left as digits are added: x 56 for three digits, 36 for
			// four, 16 for five, -16 for six, -36 for seven, -56 for eight and -76 for nine.
			air_strike_cost_icon.transform.localPosition = new Vector3(56, -154, 0);
			// No comma is shown under 1000. comma_1 turns on from four digits, and comma_2 from
			// seven.
			air_strike_cost_comma_1.SetActive(false);		
			air_strike_cost_comma_2.SetActive(false);	
			
			// Every place image from 1000 upward gets color_0353_0235_0_0 here. The 100, 10 and 1
			// images are never recoloured by this method; only their sprites are swapped.
			air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_100000_Image.color = color_0353_0235_0_0;		
			air_strike_cost_10000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000_Image.color = color_0353_0235_0_0;
			
			// Int32.Parse of a one-character substring turns a digit character into 0 to 9, which
			// indexes that place's sprite_img. For 682, the 100 image gets sprite_img[6], the 10
			// image sprite_img[8] and the 1 image sprite_img[2].
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
		}
	    // Four digits: for 6980, the 1000 image switches to color_0353_0235_0_1 and shows sprite
	    // 6, then 9, 8 and 0 fill the 100, 10 and 1 places, and comma_1 is shown.
	    if(air_strike_cost >= 1000 && air_strike_cost < 10000)
		{
			air_strike_cost_icon.transform.localPosition = new Vector3(36, -154, 0);
			air_strike_cost_comma_1.SetActive(true);		
			air_strike_cost_comma_2.SetActive(false);	
			
			air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_100000_Image.color = color_0353_0235_0_0;		
			air_strike_cost_10000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(3,1))];
		}
		
	    // Five digits: the 10000 and 1000 images take color_0353_0235_0_1, and characters 0 to 4
	    // fill the places from 10000 down to 1. The three higher places keep color_0353_0235_0_0.
	    if(air_strike_cost >= 10000 && air_strike_cost < 100000)
		{
			air_strike_cost_icon.transform.localPosition = new Vector3(16, -154, 0);
			air_strike_cost_comma_1.SetActive(true);		
			air_strike_cost_comma_2.SetActive(false);	
			
			air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_100000_Image.color = color_0353_0235_0_0;		
			air_strike_cost_10000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_1000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(3,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(4,1))];
		}
		
		// Six digits: character 0 goes to the 100000 image and character 5 to the ones image, with
		// still only comma_1 active.
		if(air_strike_cost >= 100000 && air_strike_cost < 1000000)
		{
			air_strike_cost_icon.transform.localPosition = new Vector3(-16, -154, 0);
			air_strike_cost_comma_1.SetActive(true);		
			air_strike_cost_comma_2.SetActive(false);	
			
			air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_100000_Image.color = color_0353_0235_0_1;
			air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_10000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_1000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(3,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(4,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(5,1))];
		}
		
		// Seven digits turn on comma_2 as well. For 1,234,567 the 1000000 image shows 1 and the
		// ones image shows 7.
		if(air_strike_cost >= 1000000 && air_strike_cost < 10000000)
		{
			air_strike_cost_icon.transform.localPosition = new Vector3(-36, -154, 0);
			air_strike_cost_comma_1.SetActive(true);		
			air_strike_cost_comma_2.SetActive(true);	
			
			air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_1000000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_100000_Image.color = color_0353_0235_0_1;
			air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_10000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
			air_strike_cost_1000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(3,1))];
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(4,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(5,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(6,1))];
		}
		
		// Eight digits leave only the 100000000 image in color_0353_0235_0_0.
		if(air_strike_cost >= 10000000 && air_strike_cost < 100000000)
		{
			air_strike_cost_icon.transform.localPosition = new Vector3(-56, -154, 0);
			air_strike_cost_comma_1.SetActive(true);		
			air_strike_cost_comma_2.SetActive(true);	
			
			air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
			air_strike_cost_10000000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000000_Image.sprite = air_strike_cost_10000000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_1000000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_100000_Image.color = color_0353_0235_0_1;
			air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
			air_strike_cost_10000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(3,1))];
			air_strike_cost_1000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(4,1))];
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(5,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(6,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(7,1))];
		}
		
		// Nine digits use every place image. A cost of 1,000,000,000 or more matches none of the
		// ranges, so the digit images, commas and icon keep whatever an earlier call set.
		if(air_strike_cost >= 100000000 && air_strike_cost < 1000000000)
		{
			air_strike_cost_icon.transform.localPosition = new Vector3(-76, -154, 0);
			air_strike_cost_comma_1.SetActive(true);		
			air_strike_cost_comma_2.SetActive(true);	
			
			air_strike_cost_100000000_Image.color = color_0353_0235_0_1;
			air_strike_cost_100000000_Image.sprite = air_strike_cost_100000000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(0,1))];
			air_strike_cost_10000000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000000_Image.sprite = air_strike_cost_10000000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(1,1))];
			air_strike_cost_1000000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(2,1))];
			air_strike_cost_100000_Image.color = color_0353_0235_0_1;
			air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(3,1))];
			air_strike_cost_10000_Image.color = color_0353_0235_0_1;
			air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(4,1))];
			air_strike_cost_1000_Image.color = color_0353_0235_0_1;
			air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(5,1))];
			air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(6,1))];
			air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(7,1))];
			air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(cost_str.Substring(8,1))];
		}
	}
	
	/// <summary>
	/// Pulses cri_face_obj through eight scale steps, each followed by a yield on waitsec_001. As a
	/// Unity coroutine it only animates when run through StartCoroutine.
	/// </summary>
	IEnumerator cri_up_face_shake()
	{
		// The scale rises to 1.2 within two steps, then shrinks through 1.18, 1.16, 1.14, 1.10 and
		// 1.05 back to 1. The z scale is set to 0 on every step.
		cri_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		// waitsec_001 is a single shared field reused for every wait, so all the face pulses pause
		// for the same interval between steps.
		yield return waitsec_001;
		cri_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		cri_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		cri_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		cri_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		cri_face_obj.transform.localScale = new Vector3(1.10f, 1.10f, 0.0f);
		yield return waitsec_001;
		cri_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		// Ending at exactly 1 restores the resting scale. If the coroutine is stopped early, the
		// object stays at whatever step it had reached.
		cri_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same eight-step pulse as cri_up_face_shake, applied to speed_face_obj.
	/// </summary>
	IEnumerator speed_up_face_shake()
	{
		speed_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		speed_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse again, applied to search_face_obj.
	/// </summary>
	IEnumerator search_up_face_shake()
	{
		search_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1.05f, 1.05f,0.0f);
		yield return waitsec_001;
		search_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
		
	}
	
	/// <summary>
	/// The friend face pulses repeat the same scale sequence, each writing only its own friend face
	/// object, so pulses on different friends do not touch one another.
	/// </summary>
	IEnumerator friend_9_face_shake()
	{
		friend_9_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1.10f, 1.10f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_9_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_8_face_obj.
	/// </summary>
	IEnumerator friend_8_face_shake()
	{
		friend_8_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_8_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_7_face_obj.
	/// </summary>
	IEnumerator friend_7_face_shake()
	{
		friend_7_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_7_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_6_face_obj.
	/// </summary>
	IEnumerator friend_6_face_shake()
	{
		friend_6_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_6_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_5_face_obj.
	/// </summary>
	IEnumerator friend_5_face_shake()
	{
		friend_5_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1.05f, 1.052f,0.0f);
		yield return waitsec_001;
		friend_5_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_4_face_obj.
	/// </summary>
	IEnumerator friend_4_face_shake()
	{
		friend_4_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_4_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_3_face_obj.
	/// </summary>
	IEnumerator friend_3_face_shake()
	{
		friend_3_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_3_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on friend_2_face_obj.
	/// </summary>
	IEnumerator friend_2_face_shake()
	{
		friend_2_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_2_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	/// <summary>
	/// Same pulse on friend_1_face_obj.
	/// </summary>
	IEnumerator friend_1_face_shake()
	{
		friend_1_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		friend_1_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Same pulse on player_face_obj, ending at scale 1 like the others.
	/// </summary>
	IEnumerator player_face_shake()
	{
		player_face_obj.transform.localScale = new Vector3(1.1f, 1.1f, 0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1.2f, 1.2f, 0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1.18f, 1.18f, 0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1.16f, 1.16f, 0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1.14f, 1.14f, 0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1.10f, 1.10f,0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1.05f, 1.05f, 0.0f);
		yield return waitsec_001;
		player_face_obj.transform.localScale = new Vector3(1, 1, 0.0f);
		yield return waitsec_001;
	}
	
	/// <summary>
	/// Syncs all nine friend info buttons with the friend flags in game_manager. Each flag is
	/// checked on its own, so the buttons can end up in any mix of shown and hidden.
	/// </summary>
	void friend_info_set()
	{
		// Only a value of exactly 1 shows the button; 0 or any other value hides it. Each call
		// therefore sets every button one way or the other rather than leaving it as it was.
		if(game_manager.friend_1 == 1)
		{
			friend_1_info_btn.SetActive(true);
		}
		else
		{
			friend_1_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_2 == 1)
		{
			friend_2_info_btn.SetActive(true);
		}
		else
		{
			friend_2_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_3 == 1)
		{
			friend_3_info_btn.SetActive(true);
		}
		else
		{
			friend_3_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_4 == 1)
		{
			friend_4_info_btn.SetActive(true);
		}
		else
		{
			friend_4_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_5 == 1)
		{
			friend_5_info_btn.SetActive(true);
		}
		else
		{
			friend_5_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_6 == 1)
		{
			friend_6_info_btn.SetActive(true);
		}
		else
		{
			friend_6_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_7 == 1)
		{
			friend_7_info_btn.SetActive(true);
		}
		else
		{
			friend_7_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_8 == 1)
		{
			friend_8_info_btn.SetActive(true);
		}
		else
		{
			friend_8_info_btn.SetActive(false);
		}
		
		if(game_manager.friend_9 == 1)
		{
			friend_9_info_btn.SetActive(true);
		}
		else
		{
			friend_9_info_btn.SetActive(false);
		}
	}
	
	/// <summary>
	/// Each open and close handler only sets the active state of its matching friend info panel.
	/// Opening an open panel or closing a closed one changes nothing further.
	/// </summary>
	public void friend_1_info_open()
	{
		friend_1_info_obj.SetActive(true);
	}
	
	public void friend_1_info_close()
	{
		friend_1_info_obj.SetActive(false);
	}
	
	/// <summary>
	/// Friend 2 follows the same open and close pattern with its own panel.
	/// </summary>
	public void friend_2_info_open()
	{
		friend_2_info_obj.SetActive(true);
	}
	
	public void friend_2_info_close()
	{
		friend_2_info_obj.SetActive(false);
	}	
	
	public void friend_3_info_open()
	{
		friend_3_info_obj.SetActive(true);
	}
	
	public void friend_3_info_close()
	{
		friend_3_info_obj.SetActive(false);
	}	
	
	/// <summary>
	/// Friend 4 follows the same pattern with friend_4_info_obj.
	/// </summary>
	public void friend_4_info_open()
	{
		friend_4_info_obj.SetActive(true);
	}
	
	public void friend_4_info_close()
	{
		friend_4_info_obj.SetActive(false);
	}		

	/// <summary>
	/// Shows friend_5_info_obj. Like the other handlers, it leaves alone the friend_5_info_btn
	/// state that friend_info_set controls.
	/// </summary>
	public void friend_5_info_open()
	{
		friend_5_info_obj.SetActive(true);
	}
}
