/*
 * Shows floating damage numbers from a pool of twelve sprite-digit slots and runs the critical-hit
 * effects. Outside code sets the static damage_count and the static spawn position, then calls
 * hit_damage_view. That method rolls for a critical using game_manager values, builds the shown
 * value as decimal text, adds it to game_manager.game_score, and writes it digit by digit into the
 * lowest-numbered free slot. Each slot is flagged busy, launched with a random upward velocity,
 * and freed 0.4 seconds later by its own coroutine. A critical also enlarges the numbers, shakes
 * the camera and plays an overlay flip-book at one of five preset placements.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every slot reference is a separate public field, so each of the twelve slots needs its
/// GameObject, Rigidbody2D and six renderer/sprite_script pairs assigned in the Inspector. The slot
/// code reads these fields directly, so an unassigned one raises an exception the first time its
/// slot is used.
/// </summary>
public class hit_damage_script : MonoBehaviour {

    /// <summary>
    /// Root of slot 1. hit_damage_view activates it and moves it to the static spawn point when the
    /// slot is taken, and the slot's reset coroutine deactivates it.
    /// </summary>
    public GameObject hit_damage_num_1_obj; //오브젝트
    /// <summary>
    /// Receives the launch velocity from hit_damage_view. The reset coroutine switches its
    /// gravityScale between 400 and 0, and that switch makes the number rise and then fall back.
    /// </summary>
    public Rigidbody2D hit_damage_num_1_Rigidbody2D; //오브젝트 컴포넌트
    /// <summary>
    /// Ones digit of slot 1. A digit is hidden by giving it color_0, whose alpha is zero, rather
    /// than by deactivating the renderer.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    /// <summary>
    /// Supplies the sprite_img array, which is indexed by the digit value. The array therefore
    /// needs at least ten sprites, in order from 0 to 9.
    /// </summary>
    public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
    /// <summary>
    /// Tens digit. It becomes visible only when the shown value is 10 or more.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
    /// <summary>
    /// Hundreds digit. It becomes visible from 100 upward.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
    /// <summary>
    /// Thousands digit. It becomes visible from 1000 upward.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
    /// <summary>
    /// Ten-thousands digit. It becomes visible from 10000 upward.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
    /// <summary>
    /// Hundred-thousands digit. It is visible only in the six-or-more-digit branch, where it shows
    /// the first character of the text.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;
   
    /// <summary>
    /// Slot 2 repeats the slot 1 layout field for field. hit_damage_view tries the slots in
    /// ascending order, so a lower-numbered free slot is always taken before this one.
    /// </summary>
    public GameObject hit_damage_num_2_obj; //오브젝트
    public Rigidbody2D hit_damage_num_2_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_2_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_2_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 3 has the same layout. It is used only while slots 1 and 2 are both busy.
    /// </summary>
    public GameObject hit_damage_num_3_obj; //오브젝트
    public Rigidbody2D hit_damage_num_3_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_3_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_3_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 4 has the same layout. It is taken only when slots 1 to 3 are all within their
    /// 0.4-second lifetime.
    /// </summary>
    public GameObject hit_damage_num_4_obj; //오브젝트
    public Rigidbody2D hit_damage_num_4_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_4_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_4_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 5 has the same layout. It is reached when four numbers are already in flight.
    /// </summary>
    public GameObject hit_damage_num_5_obj; //오브젝트
    public Rigidbody2D hit_damage_num_5_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_5_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_5_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 6 has the same layout. It is reached when five numbers are already in flight.
    /// </summary>
    public GameObject hit_damage_num_6_obj; //오브젝트
    public Rigidbody2D hit_damage_num_6_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_6_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_6_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 7 has the same layout. It is reached when six numbers are already in flight.
    /// </summary>
    public GameObject hit_damage_num_7_obj; //오브젝트
    public Rigidbody2D hit_damage_num_7_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_7_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_7_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 8 has the same layout. It is reached when seven numbers are already in flight.
    /// </summary>
    public GameObject hit_damage_num_8_obj; //오브젝트
    public Rigidbody2D hit_damage_num_8_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_8_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_8_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 9 has the same layout. It is reached when eight numbers are already in flight.
    /// </summary>
    public GameObject hit_damage_num_9_obj; //오브젝트
    public Rigidbody2D hit_damage_num_9_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_9_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_9_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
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
    /// Slot 10 has the same layout. Its field names carry 10 both as the slot number and as a digit
    /// place, for example hit_damage_num_10_obj_hit_num_10 is the tens digit of slot 10.
    /// </summary>
    public GameObject hit_damage_num_10_obj; //오브젝트
    public Rigidbody2D hit_damage_num_10_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_10_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_10_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
    public SpriteRenderer hit_damage_num_10_obj_hit_num_10_SpriteRenderer;
    public sprite_script hit_damage_num_10_obj_hit_num_10_sprite_script;
    public SpriteRenderer hit_damage_num_10_obj_hit_num_100_SpriteRenderer;
    public sprite_script hit_damage_num_10_obj_hit_num_100_sprite_script;
    public SpriteRenderer hit_damage_num_10_obj_hit_num_1000_SpriteRenderer;
    public sprite_script hit_damage_num_10_obj_hit_num_1000_sprite_script;
    public SpriteRenderer hit_damage_num_10_obj_hit_num_10000_SpriteRenderer;
    public sprite_script hit_damage_num_10_obj_hit_num_10000_sprite_script;
    public SpriteRenderer hit_damage_num_10_obj_hit_num_100000_SpriteRenderer;
    public sprite_script hit_damage_num_10_obj_hit_num_100000_sprite_script;

    /// <summary>
    /// Slot 11 has the same layout. It is reached when ten numbers are already in flight.
    /// </summary>
    public GameObject hit_damage_num_11_obj; //오브젝트
    public Rigidbody2D hit_damage_num_11_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_11_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_11_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
    public SpriteRenderer hit_damage_num_11_obj_hit_num_10_SpriteRenderer;
    public sprite_script hit_damage_num_11_obj_hit_num_10_sprite_script;
    public SpriteRenderer hit_damage_num_11_obj_hit_num_100_SpriteRenderer;
    public sprite_script hit_damage_num_11_obj_hit_num_100_sprite_script;
    public SpriteRenderer hit_damage_num_11_obj_hit_num_1000_SpriteRenderer;
    public sprite_script hit_damage_num_11_obj_hit_num_1000_sprite_script;
    public SpriteRenderer hit_damage_num_11_obj_hit_num_10000_SpriteRenderer;
    public sprite_script hit_damage_num_11_obj_hit_num_10000_sprite_script;
    public SpriteRenderer hit_damage_num_11_obj_hit_num_100000_SpriteRenderer;
    public sprite_script hit_damage_num_11_obj_hit_num_100000_sprite_script;

    /// <summary>
    /// Slot 12 is the last slot in the pool. When it and every lower slot are busy, a hit still
    /// adds to the score but shows no number.
    /// </summary>
    public GameObject hit_damage_num_12_obj; //오브젝트
    public Rigidbody2D hit_damage_num_12_Rigidbody2D; //오브젝트 컴포넌트
    public SpriteRenderer hit_damage_num_12_obj_hit_num_1_SpriteRenderer; //오브젝트의 자식 오브젝트 hit_num_1에 붙어있는 스프라이트 렌더러
    public sprite_script hit_damage_num_12_obj_hit_num_1_sprite_script; //오브젝트 자식 스크립트의 자식 스크립트
    public SpriteRenderer hit_damage_num_12_obj_hit_num_10_SpriteRenderer;
    public sprite_script hit_damage_num_12_obj_hit_num_10_sprite_script;
    public SpriteRenderer hit_damage_num_12_obj_hit_num_100_SpriteRenderer;
    public sprite_script hit_damage_num_12_obj_hit_num_100_sprite_script;
    public SpriteRenderer hit_damage_num_12_obj_hit_num_1000_SpriteRenderer;
    public sprite_script hit_damage_num_12_obj_hit_num_1000_sprite_script;
    public SpriteRenderer hit_damage_num_12_obj_hit_num_10000_SpriteRenderer;
    public sprite_script hit_damage_num_12_obj_hit_num_10000_sprite_script;
    public SpriteRenderer hit_damage_num_12_obj_hit_num_100000_SpriteRenderer;
    public sprite_script hit_damage_num_12_obj_hit_num_100000_sprite_script;


    /// <summary>
    /// Spawn point shared by every slot launch. Because it is public static, one value serves every
    /// instance of this script and other code can move it between calls. Start only gives it the
    /// default (200, 160).
    /// </summary>
    public static float hit_damage_obj_pos_x;  //데미지텍스트 오브젝트 위치
    public static float hit_damage_obj_pos_y;
    /// <summary>
    /// Random launch offsets, drawn fresh as whole numbers each time a slot is filled and added to
    /// the base velocity. They are fields rather than locals, so each call overwrites them.
    /// </summary>
    float pos_ran_x; //데미지텍스트 오브젝트 무작위 위치 값
    float pos_ran_y;

    /// <summary>
    /// Busy flag for each slot. hit_damage_view sets it true when it fills the slot, and the slot's
    /// reset coroutine sets it back to false 0.4 seconds later. Selection skips any slot whose flag
    /// is true.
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
    public bool hit_damage_num_10_bool;
    public bool hit_damage_num_11_bool;
    public bool hit_damage_num_12_bool;

    /// <summary>
    /// Color channels for the current hit: gold (1, 0.8, 0) on a critical and white otherwise. They
    /// are combined into color_1 with alpha 1.
    /// </summary>
    float color_r;
    float color_g;
    float color_b;
    /// <summary>
    /// Decimal text of the value shown for the current hit, which is the multiplied amount on a
    /// critical. It is parsed back to an int for the score and for every range test, and each digit
    /// is read from a one-character substring. The text must therefore contain digits only.
    /// </summary>
    string player_damage_string;


    /// <summary>
    /// Frame index into critical_sprite_script.sprite_img for the overlay flip-book. It returns to
    /// zero when the loop runs past the last frame. A single field serves every running
    /// critical_random_pos.
    /// </summary>
    int critical_ani_count;
    /// <summary>
    /// The overlay is moved and rotated to one of five fixed world placements on each critical,
    /// independent of the spawn point.
    /// </summary>
    public GameObject critical_obj; //오브젝트
    public SpriteRenderer critical_SpriteRenderer; //오브젝트 컴포넌트
    public sprite_script critical_sprite_script; //오브젝트 컴포넌트는 스프라이트 렌더러,  자식은 sprite_script 스크립트 불러옴


    /// <summary>
    /// camera_shake moves this object in relative steps whose offsets sum to zero.
    /// </summary>
    public GameObject camera_obj; //오브젝트
    /// <summary>
    /// The boss_hit_img coroutine is started on this script at every critical.
    /// </summary>
    public boss_script boss_boss_script;

    /// <summary>
    /// Wait objects created once in Start and reused by every yield. waitsec_03 holds each number
    /// for 0.4 seconds before its slot is freed. waitsec_001 spaces the shake steps and the overlay
    /// frames 0.01 seconds apart.
    /// </summary>
    WaitForSeconds waitsec_03;
    WaitForSeconds waitsec_001;
    /// <summary>
    /// Scales applied to all twelve slot roots: 1 for a normal hit and 1.3 for a critical.
    /// </summary>
    Vector3 vector3_111;
    Vector3 vector3_131313;

    /// <summary>
    /// color_0 is transparent white and hides digits and the overlay. color_1 is the current hit's
    /// color at full alpha and shows them.
    /// </summary>
    Color color_0;
    Color color_1;

    /// <summary>
    /// ran is the critical roll, where 0 means a critical. cri_ran picks one of the five overlay
    /// placements.
    /// </summary>
    int ran;
    int cri_ran;
    /// <summary>
    /// Base damage for the next hit, read by hit_damage_view. It is public static, so other code
    /// sets it before making the call.
    /// </summary>
    public static int damage_count;



    // Use this for initialization
    void Start () {

        // Every slot starts free, so the first call takes slot 1.
        hit_damage_num_1_bool = false;
        hit_damage_num_2_bool = false;
        hit_damage_num_3_bool = false;
        hit_damage_num_4_bool = false;
        hit_damage_num_5_bool = false;
        hit_damage_num_6_bool = false;
        hit_damage_num_7_bool = false;
        hit_damage_num_8_bool = false;
        hit_damage_num_9_bool = false;
        hit_damage_num_10_bool = false;
        hit_damage_num_11_bool = false;
        hit_damage_num_12_bool = false;
        // The overlay starts fully transparent. It becomes visible only while critical_random_pos
        // is running.
        critical_SpriteRenderer.color = new Color(1, 1, 1, 0);
        // Default spawn point. Outside code can overwrite these statics at any time before a hit.
        hit_damage_obj_pos_x = 200f;
        hit_damage_obj_pos_y = 160f;

        // Lifetime of each floating number: 0.4 seconds from launch until it is hidden and its
        // slot is free again.
        waitsec_03 = new WaitForSeconds(0.4f);
        // Step length for both the camera shake and the overlay frames. WaitForSeconds resumes on
        // a later frame, so at common frame rates each step lasts about one frame.
        waitsec_001 = new WaitForSeconds(0.01f);
        vector3_111 = new Vector3(1, 1, 1);
        // A critical applies this 1.3 scale to every slot root; the next normal hit sets them back
        // to 1.
        vector3_131313 = new Vector3(1.3f, 1.3f, 1.3f);

        // Fully transparent white. It is used to hide digit renderers and the overlay without
        // deactivating their objects.
        color_0 = new Color(1, 1, 1, 0);




       
    }


    /// <summary>
    /// StartCoroutine runs this method synchronously up to its first yield. By the time
    /// hit_damage_view continues, the camera has made its first shake step and the overlay is
    /// placed, colored and showing frame 0. Later frames advance one per 0.01-second wait.
    /// </summary>
    IEnumerator critical_random_pos ()
    {
        // Started first so the shake and the overlay run side by side. camera_shake applies its
        // first offset of -15, -15 before this call returns.
        StartCoroutine(camera_shake());
       

        // The integer Range excludes its upper bound, so cri_ran is 0 to 4 and exactly one of the
        // five branches below runs.
        cri_ran = UnityEngine.Random.Range(0, 5);
        if(cri_ran == 0)
        {
            // Placement 0 is (185, 137), tilted -20 degrees about z. Each placement is an absolute
            // world position and keeps the overlay's current z.
            critical_obj.transform.position = new Vector3(187 +(-2), 160-23, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0 - 20));
        }
        else if (cri_ran == 1)
        {
            // Placement 1 is (105, 141), tilted +11 degrees. It is the leftmost of the five.
            critical_obj.transform.position = new Vector3(103+(2), 160 - 19, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0 + 11));
        }
        else if (cri_ran == 2)
        {
            // Placement 2 is (250, 120), tilted -36 degrees. It is the rightmost and has the
            // steepest tilt.
            critical_obj.transform.position = new Vector3(255 + (-5), 160 - 40, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0 - 36));
        }
        else if (cri_ran == 3)
        {
            // Placement 3 is (205, 131), tilted -11 degrees.
            critical_obj.transform.position = new Vector3(201 + (4), 160 - 29, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0 - 11));
        }
        else if (cri_ran == 4)
        {
            // Placement 4 is (190, 160), tilted +7 degrees. It is the only placement at y 160
            // itself.
            critical_obj.transform.position = new Vector3(187 + (3), 160 +0, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0 + 7));
        }


        // color_1 must already hold this hit's gold color at this point. That is why
        // hit_damage_view assigns it before starting this coroutine.
        critical_SpriteRenderer.color = color_1;
        // Flip-book loop. With N frames, frames 0 to N-1 are drawn one per 0.01-second wait, and
        // the next pass hides the overlay. For example, with 12 frames the overlay disappears
        // after 12 waits.
        while (true)
        {
            // The count is checked before indexing, so an empty sprite_img hides the overlay at
            // once without drawing any frame.
            if (critical_ani_count >= critical_sprite_script.sprite_img.Length)
            {
                // The index is reset before leaving so the next critical starts at frame 0.
                critical_ani_count = 0;
                critical_SpriteRenderer.color = color_0;
                break;
            }
            // The frame is drawn before the index is incremented, so the first pass shows sprite
            // 0.
            critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count];
            critical_ani_count++;
            yield return waitsec_001;
        }
    }
   

    /// <summary>
    /// Jolts the camera with eight relative offsets applied one wait apart. The running offsets
    /// from the start are -15, -3, -15, 0, -5, 0, -5, 0 on both x and y. The camera therefore ends
    /// where it began unless something else moved it in the meantime, and z is never changed.
    /// </summary>
    IEnumerator camera_shake()
    {

        // Offsets are applied to the current position. If two shakes overlap, their steps add
        // together, and because each shake sums to zero their total still cancels.
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 15, camera_obj.transform.position.y - 15, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 12, camera_obj.transform.position.y + 12, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 12, camera_obj.transform.position.y - 12, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 15, camera_obj.transform.position.y + 15, camera_obj.transform.position.z);
        yield return waitsec_001;
        // Second, smaller phase of ±5 steps, which begins and ends on the start position.
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);
        // The coroutine simply ends after this wait; the last step has already returned the camera
        // to its net start.
        yield return waitsec_001;

    }


    //상위 스크립트에서 호출
    public void hit_damage_view()
    {
        // Entry point for one hit. It resets all slot scales, rolls for a critical, builds the
        // shown value and color, adds the value to the score, and then fills the lowest-numbered
        // free slot. All twelve roots are reset to scale 1 here, including roots still in flight,
        // so a normal hit shrinks an earlier critical's numbers back.
        hit_damage_num_1_obj.transform.localScale = vector3_111;
        hit_damage_num_2_obj.transform.localScale = vector3_111;
        hit_damage_num_3_obj.transform.localScale = vector3_111;
        hit_damage_num_4_obj.transform.localScale = vector3_111;
        hit_damage_num_5_obj.transform.localScale = vector3_111;
        hit_damage_num_6_obj.transform.localScale = vector3_111;
        hit_damage_num_7_obj.transform.localScale = vector3_111;
        hit_damage_num_8_obj.transform.localScale = vector3_111;
        hit_damage_num_9_obj.transform.localScale = vector3_111;
        hit_damage_num_10_obj.transform.localScale = vector3_111;
        hit_damage_num_11_obj.transform.localScale = vector3_111;
        hit_damage_num_12_obj.transform.localScale = vector3_111;

        //크리티컬 확률
        if (game_manager.player_select == 0)
        {
            // Roll for player_select 0. The bound is 20 minus (chance + level - 1), and a result
            // of 0 is a critical. With chance 2 and level 3 the bound is 20 - 4 = 16, giving
            // values 0 to 15 and a 1 in 16 chance. With chance 0 and level 1 the bound stays 20, a
            // 1 in 20 chance.
            ran = UnityEngine.Random.Range(0, 20 -(game_manager.item_player_cri_chance+(game_manager.item_player_cri_chance_level-1))); //0~20 무작위 수중에 0이나오면 크리티컬
    }
        else  if (game_manager.player_select == 1)
        {
            // Same rule for player_select 1, using the friend_1 values. Each extra point of chance
            // or level lowers the bound by one; for example, chance 1 at level 1 turns 1 in 20
            // into 1 in 19.
            ran = UnityEngine.Random.Range(0, 20 - (game_manager.item_friend_1_cri_chance + (game_manager.item_friend_1_cri_chance_level - 1))); //0~20 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 2)
        {
            // player_select 2 uses the friend_2 values. For example, chance 5 at level 1 gives a
            // bound of 15, a 1 in 15 chance.
            ran = UnityEngine.Random.Range(0, 20 - (game_manager.item_friend_2_cri_chance + (game_manager.item_friend_2_cri_chance_level - 1))); //0~20 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 3)
        {
            // player_select 3 uses the friend_3 values. For example, chance 1 at level 4 gives 20
            // - 4 = 16.
            ran = UnityEngine.Random.Range(0, 20 - (game_manager.item_friend_3_cri_chance + (game_manager.item_friend_3_cri_chance_level - 1))); //0~20 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 4)
        {
            // player_select 4 uses the friend_4 values. For example, chance 0 at level 6 gives 20
            // - 5 = 15.
            ran = UnityEngine.Random.Range(0, 20 - (game_manager.item_friend_4_cri_chance + (game_manager.item_friend_4_cri_chance_level - 1))); //0~20 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 5) //사자왕은 확률 2배
        {
            // Base 10 instead of 20, so with no bonus the chance is 1 in 10. Chance 1 at level 2
            // gives 10 - 2 = 8, a 1 in 8 chance.
            ran = UnityEngine.Random.Range(0, 10 - (game_manager.item_friend_5_cri_chance + (game_manager.item_friend_5_cri_chance_level - 1))); //0~10 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 6)
        {
            // player_select 6 uses the friend_6 values on the base of 20. For example, chance 3 at
            // level 2 gives 16.
            ran = UnityEngine.Random.Range(0, 20 - (game_manager.item_friend_6_cri_chance + (game_manager.item_friend_6_cri_chance_level - 1))); //0~20 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 8) //선더버드
        {
            // Also uses a base of 10. Chance 3 at level 1 gives 10 - 3 = 7, a 1 in 7 chance.
            ran = UnityEngine.Random.Range(0, 10 - (game_manager.item_friend_8_cri_chance + (game_manager.item_friend_8_cri_chance_level - 1))); //0~10 무작위 수중에 0이나오면 크리티컬
        }
        else if (game_manager.player_select == 9)
        {
            // player_select 9 uses the friend_9 values on the base of 20. For example, chance 2 at
            // level 1 gives 18.
            ran = UnityEngine.Random.Range(0, 20 - (game_manager.item_friend_9_cri_chance + (game_manager.item_friend_9_cri_chance_level - 1))); //0~20 무작위 수중에 0이나오면 크리티컬
        }

        // A roll of 0 takes the critical path. Any other result gives a plain white number at
        // scale 1.
        if (ran == 0)
        {
            // Gold at full brightness for a critical.
            color_r = 1;
            color_g = 0.8f;
            color_b = 0;

            // Scale 1.3 is applied to all twelve roots, including numbers still in flight from
            // earlier hits, not only the slot about to be filled.
            hit_damage_num_1_obj.transform.localScale = vector3_131313;
            hit_damage_num_2_obj.transform.localScale = vector3_131313;
            hit_damage_num_3_obj.transform.localScale = vector3_131313;
            hit_damage_num_4_obj.transform.localScale = vector3_131313;
            hit_damage_num_5_obj.transform.localScale = vector3_131313;
            hit_damage_num_6_obj.transform.localScale = vector3_131313;
            hit_damage_num_7_obj.transform.localScale = vector3_131313;
            hit_damage_num_8_obj.transform.localScale = vector3_131313;
            hit_damage_num_9_obj.transform.localScale = vector3_131313;
            hit_damage_num_10_obj.transform.localScale = vector3_131313;
            hit_damage_num_11_obj.transform.localScale = vector3_131313;
            hit_damage_num_12_obj.transform.localScale = vector3_131313;

            // Critical value is damage_count times game_manager.cri_damage, rounded to a whole
            // number before conversion. With damage_count 123 and a multiplier of 2 the text is
            // "246". Mathf.Round returns the even neighbour for an exact half, so 36.5 becomes 36.
            player_damage_string = Mathf.Round(damage_count * game_manager.cri_damage).ToString();
            // The critical sound plays once per critical, whether or not a slot is free.
            sound_script.sound_singleton.player_shot_critical_play();



            // color_1 is set here as well as after the branch because critical_random_pos, started
            // on the next line, reads color_1 before its first yield, which is before the shared
            // assignment below runs.
            color_1 = new Color(color_r, color_g, color_b, 1);
            StartCoroutine(critical_random_pos());
            // Started on the boss script rather than on this object, and it runs alongside the
            // overlay.
            StartCoroutine(boss_boss_script.boss_hit_img());
        }
        else
        {
            // White for a normal hit.
            color_r = 1;
            color_g = 1;
            color_b = 1;
            // A normal hit shows damage_count unchanged; for example 57 becomes "57".
            player_damage_string = damage_count.ToString();
        }

        // Final color for this hit's digit renderers. Alpha 1 makes every digit that receives it
        // visible.
        color_1 = new Color(color_r, color_g, color_b, 1);
        // The score grows by the displayed value, so a critical adds the multiplied amount. This
        // happens before slot selection, so the score still rises when all twelve slots are busy
        // and nothing is shown.
        game_manager.game_score = game_manager.game_score + int.Parse(player_damage_string);



        if (hit_damage_num_1_bool == false)
        {
            // The first free slot wins. Slot 1 is tested first, and each later slot only when
            // every lower one is busy. Taking a slot activates its root before it is positioned
            // and its digits are set.
            hit_damage_num_1_obj.SetActive(true); //텍스트 오브젝트 활성화
            // Range(int, int) excludes its maximum, so the x offset is 50 to 399 and the y offset
            // is 10 to 399. Both are added to the base velocity below.
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // The slot is marked busy right away, so the next hit_damage_view call moves on to
            // slot 2 until the reset coroutine frees it.
            hit_damage_num_1_bool = true;
            // Every number starts from the same static spawn point. The spread between numbers
            // comes only from the random velocity.
            hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // The range tests decide how many digit renderers are shown, and the text is parsed
            // again for each test. In the one-digit case, 7 selects sprite_img[7] for the ones
            // renderer and the five higher renderers are hidden.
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
                // Two digits: character 1 is the ones digit and character 0 the tens. For example,
                // "42" shows 4 on the tens renderer and 2 on the ones.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                // Three digits: "305" gives ones 5 from character 2, tens 0 from character 1 and
                // hundreds 3 from character 0. A zero digit still draws sprite_img[0].
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                // Four digits: "4827" maps characters 3, 2, 1 and 0 to 7, 2, 8 and 4 on the ones,
                // tens, hundreds and thousands renderers. Only the two highest renderers stay
                // hidden.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                // Five digits, 10000 to 99999: "60513" puts 3 on the ones and 6 on the
                // ten-thousands, hiding only the hundred-thousands renderer.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                // Six or more digits: all six renderers show, reading characters 0 to 5. A longer
                // value shows only its first six characters, so 1234567 appears as 123456.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // The base velocity (50, 600) plus the offsets gives a launch from (100, 610) up to
            // (449, 999). Physics then carries the number away from the spawn point.
            hit_damage_num_1_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            // Starts this slot's timer. It turns on strong gravity at once and frees the slot
            // after 0.4 seconds.
            StartCoroutine(hit_damage_num_1_Rigidbody2D_re());


        }
        else  if (hit_damage_num_2_bool == false)
        {
            // Reached only while slot 1 is busy, that is, within 0.4 seconds of slot 1's launch.
            hit_damage_num_2_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            // Fresh offsets are drawn for this slot, so two numbers launched in the same frame
            // usually fly apart.
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Set before the digits are written. A call made before slot 2's timer ends skips to
            // slot 3.
            hit_damage_num_2_bool = true;
            hit_damage_num_2_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_2_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // Same digit rules as slot 1. At the top of the one-digit case, 9 uses sprite_img[9],
            // which is why each array needs indices 0 to 9.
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
                // 10 is the smallest two-digit value: the tens renderer shows 1 and the ones
                // renderer shows 0.
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                // 999 is the largest value handled here; 1000 goes to the four-digit branch.
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                // 1000 shows 1, 0, 0, 0. Zeros inside a number are drawn, not hidden.
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                // "99999" lights five renderers, each showing 9.
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                // Exactly 100000 lights all six renderers: 1 followed by five zeros.
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_1;
                hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // Same launch rule; for example, offsets 200 and 100 give a velocity of (250, 700).
            hit_damage_num_2_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            // Slot 2's own timer. Each slot has a separate coroutine so the slots expire
            // independently.
            StartCoroutine(hit_damage_num_2_Rigidbody2D_re());


        }
        else if (hit_damage_num_3_bool == false)
        {
            // Third choice. With twelve slots, at most twelve numbers can be on screen, and at
            // most twelve can be launched in any 0.4-second span.
            hit_damage_num_3_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // The flag is the only record that slot 3 is in use; the root's active state is not
            // checked.
            hit_damage_num_3_bool = true;
            hit_damage_num_3_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_3_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // 0 is a valid one-digit value and shows sprite_img[0] on the ones renderer.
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
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "70", character 0 gives 7 on the tens renderer and character 1 gives 0 on
                // the ones.
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "128" shows 1, 2 and 8 on the hundreds, tens and ones renderers, from characters
                // 0, 1 and 2.
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "2048" maps its characters to the thousands, hundreds, tens and ones renderers
                // as 2, 0, 4 and 8.
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "31000" shows 3 and 1 followed by three drawn zeros.
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "250000" shows 2 on the hundred-thousands renderer and 5 on the ten-thousands,
                // with the lower four showing 0.
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // The slowest launch is (100, 610) and the fastest is (449, 999). Either way, gravity
            // 400 pulls the number back within its 0.4-second life.
            hit_damage_num_3_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_3_Rigidbody2D_re());


        }
        else if (hit_damage_num_4_bool == false)
        {
            // Fourth choice, used when slots 1 to 3 are all in flight.
            hit_damage_num_4_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            // The y offset spans 10 to 399, so the upward speed can differ by up to 389 between
            // two numbers.
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            hit_damage_num_4_bool = true;
            hit_damage_num_4_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_4_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // Same digit rules. For example, 3 shows sprite_img[3] and the five higher renderers
            // get color_0.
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
                // For "56", the ones renderer reads character 1 (6) and the tens renderer reads
                // character 0 (5).
                hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_1;
                // "700" shows 7, 0 and 0. The range test uses the parsed value, so the zeros do
                // not change the branch.
                hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "9999" is the largest four-digit value; 10000 goes to the next branch.
                hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "12345" maps characters 4 down to 0 onto the ones up to the ten-thousands
                // renderers.
                hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // "999999" lights all six renderers with 9.
                hit_damage_num_4_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_4_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_4_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_4_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // For example, offsets 50 and 10, the smallest possible, give (100, 610).
            hit_damage_num_4_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_4_Rigidbody2D_re());


        }
        else if (hit_damage_num_5_bool == false)
        {
            // Fifth choice. It is reached when four numbers launched within the last 0.4 seconds
            // are still showing.
            hit_damage_num_5_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Busy from here until hit_damage_num_5_Rigidbody2D_re finishes.
            hit_damage_num_5_bool = true;
            hit_damage_num_5_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_5_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 5 shows sprite_img[5] on the ones renderer alone.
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
                // For "99", the largest two-digit value, both renderers show 9.
                hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // For "404", the hundreds and ones renderers show 4 and the tens renderer shows 0.
                hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "1100", the thousands and hundreds renderers show 1 and the tens and ones
                // show 0.
                hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // For "50000", the ten-thousands renderer shows 5 and the four lower renderers
                // show 0.
                hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // For "123456", the ones renderer reads character 5 (6) and the hundred-thousands
                // renderer reads character 0 (1).
                hit_damage_num_5_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_5_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_5_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_5_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // For example, offsets 399 and 399, the largest possible, give (449, 999).
            hit_damage_num_5_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_5_Rigidbody2D_re());


        }
        else if (hit_damage_num_6_bool == false)
        {
            // Sixth choice, used when slots 1 to 5 are all busy.
            hit_damage_num_6_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // The slot is claimed here and stays claimed for 0.4 seconds, however many hits arrive
            // in the meantime.
            hit_damage_num_6_bool = true;
            hit_damage_num_6_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_6_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 1 shows sprite_img[1]; the higher renderers are hidden even if a
            // previous value had lit them.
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
                // For "23", tens 2 and ones 3.
                hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // For "512", hundreds 5, tens 1, ones 2.
                hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // For "8080", thousands 8, hundreds 0, tens 8, ones 0.
                hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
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
                // For "77777", all five lower renderers show 7 and the sixth stays hidden.
                hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // For "300001", six renderers show 3, 0, 0, 0, 0 and 1 from highest to lowest
                // place.
                hit_damage_num_6_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_6_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_6_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_6_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }


            // For example, offsets 120 and 250 give (170, 850).
            hit_damage_num_6_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            // Without this timer the slot would never be freed, because no other code clears
            // hit_damage_num_6_bool.
            StartCoroutine(hit_damage_num_6_Rigidbody2D_re());


        }
        else if (hit_damage_num_7_bool == false)
        {
            // Seventh choice, used when slots 1 to 6 are all busy.
            hit_damage_num_7_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // The flag is set before the root is positioned; the whole setup runs within this one
            // call.
            hit_damage_num_7_bool = true;
            hit_damage_num_7_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_7_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 8 shows sprite_img[8] on the ones renderer only.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
            {
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "64", the ones renderer reads character 1 (4) and the tens renderer reads
                // character 0 (6).
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
                // For "100", the smallest three-digit value, the renderers show 1, 0 and 0.
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "6021", the thousands renderer shows 6, hundreds 0, tens 2 and ones 1.
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_1;
                // For "40960", the ten-thousands renderer shows 4 and the ones renderer shows 0.
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // Every six-or-more-digit value lands here; the first six characters decide what
                // is drawn.
                hit_damage_num_7_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_7_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_7_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_7_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }


            // For example, offsets 300 and 50 give (350, 650), a flatter arc.
            hit_damage_num_7_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_7_Rigidbody2D_re());


        }
        else if (hit_damage_num_8_bool == false)
        {
            // Eighth choice, used when slots 1 to 7 are all busy.
            hit_damage_num_8_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Stays true until slot 8's timer runs, 0.4 seconds from now.
            hit_damage_num_8_bool = true;
            hit_damage_num_8_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_8_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 4 shows sprite_img[4] on the ones renderer only.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
            {
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "31", tens 3 and ones 1.
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
                // For "250", hundreds 2, tens 5, ones 0.
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "3333", four renderers each show 3.
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_1;
                // For "10001", the ten-thousands and ones renderers show 1 and the three middle
                // renderers show 0.
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // For "888888", all six renderers show 8.
                hit_damage_num_8_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_8_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_8_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_8_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }


            // For example, offsets 75 and 325 give (125, 925), a steep climb.
            hit_damage_num_8_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_8_Rigidbody2D_re());


        }
        else if (hit_damage_num_9_bool == false)
        {
            // Ninth choice, used when slots 1 to 8 are all busy.
            hit_damage_num_9_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Flagged busy for its 0.4-second lifetime.
            hit_damage_num_9_bool = true;
            hit_damage_num_9_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_9_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 6 shows sprite_img[6] on the ones renderer only.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
            {
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "18", tens 1 and ones 8.
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
                // For "640", hundreds 6, tens 4, ones 0.
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "1999", thousands 1, and the three lower renderers each show 9.
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_1;
                // For "20480", the renderers from ten-thousands down to ones show 2, 0, 4, 8 and
                // 0.
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // For "700000", the hundred-thousands renderer shows 7 and the rest show 0.
                hit_damage_num_9_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_9_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_9_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_9_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // For example, offsets 250 and 200 give (300, 800).
            hit_damage_num_9_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_9_Rigidbody2D_re());


        }
        else if (hit_damage_num_10_bool == false)
        {
            // Tenth choice, used when slots 1 to 9 are all busy.
            hit_damage_num_10_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Busy until hit_damage_num_10_Rigidbody2D_re completes.
            hit_damage_num_10_bool = true;
            hit_damage_num_10_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_10_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 2 shows sprite_img[2] on the ones renderer only.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
            {
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "47", tens 4 and ones 7.
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_1;
                // For "909", hundreds 9, tens 0, ones 9.
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "5005", the thousands and ones renderers show 5 and the two middle renderers
                // show 0.
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_1;
                // For "11111", five renderers show 1.
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // For "100100", the hundred-thousands and thousands renderers show 1 and the
                // others show 0.
                hit_damage_num_10_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_10_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_10_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_10_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // For example, offsets 100 and 30 give (150, 630).
            hit_damage_num_10_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_10_Rigidbody2D_re());


        }
        else if (hit_damage_num_11_bool == false)
        {
            // Eleventh choice, used when slots 1 to 10 are all busy.
            hit_damage_num_11_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Freed only by slot 11's timer.
            hit_damage_num_11_bool = true;
            hit_damage_num_11_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_11_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // The test runs on the parsed value, so 0 through 9 all land here.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
            {
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "85", tens 8 and ones 5.
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_1;
                // For "432", hundreds 4, tens 3, ones 2.
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "7070", thousands 7, hundreds 0, tens 7, ones 0.
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_1;
                // For "65536", the renderers from ten-thousands down to ones show 6, 5, 5, 3 and
                // 6.
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // For "500000", the hundred-thousands renderer shows 5 and the five lower
                // renderers show 0.
                hit_damage_num_11_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_11_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_11_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_11_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // For example, offsets 390 and 390 give (440, 990), close to the fastest launch.
            hit_damage_num_11_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            StartCoroutine(hit_damage_num_11_Rigidbody2D_re());


        }
        else if (hit_damage_num_12_bool == false)
        {
            // Last choice. If this slot is also busy, none of the branches runs and the hit leaves
            // no number on screen.
            hit_damage_num_12_obj.SetActive(true); //텍스트 오브젝트 활성화
            pos_ran_x = UnityEngine.Random.Range(50, 400);  //가로 텍스트 위치 무작위 값
            pos_ran_y = UnityEngine.Random.Range(10, 400);    //세로 텍스트 위치 무작위 값


            // Busy until slot 12's timer ends.
            hit_damage_num_12_bool = true;
            hit_damage_num_12_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_12_obj.transform.position.z); //오브젝트 위치 설정(위에서 실행해주는 스크립트에서 위치 설정해줌) //3d or 2d snap

            // For example, 9 shows sprite_img[9] on the ones renderer only.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100)
            {
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_1;
                // For "20", tens 2 and ones 0.
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_1;
                // For "111", all three lower renderers show 1.
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 1000 && int.Parse(player_damage_string) < 10000)
            {
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_1;
                // For "4096", the thousands renderer shows 4 and the ones renderer shows 6.
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10000 && int.Parse(player_damage_string) < 100000)
            {
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_1;
                // For "99000", the ten-thousands and thousands renderers show 9 and the lower
                // three show 0.
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000)
            {
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_1;
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_1;
                // For "999999", all six renderers show 9; a larger value still shows only six
                // characters.
                hit_damage_num_12_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_12_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_12_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_12_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }


            // For example, offsets 60 and 60 give (110, 660), the lowest arc short of the minimum.
            hit_damage_num_12_Rigidbody2D.velocity = new Vector2(50.0f + pos_ran_x, 600 + pos_ran_y); //오브젝트가 위로 올라감 < 무작위 텍스트 위치값 적용 (pos_ran_x, pos_ran_y)
            // Slot 12's timer.
            StartCoroutine(hit_damage_num_12_Rigidbody2D_re());


        }

        
    }





    //1번
    IEnumerator hit_damage_num_1_Rigidbody2D_re()
    {
        // Slot 1's timer. Gravity 400 times the project's 2D gravity pulls the number down hard
        // right after launch, which gives the short arc.
        hit_damage_num_1_Rigidbody2D.gravityScale = 400; //중력 활성화

        // The number stays on screen for these 0.4 seconds.
        yield return waitsec_03;


        // Deactivating the root stops it from drawing and from being simulated. Its velocity is
        // overwritten at the next launch.
        hit_damage_num_1_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        // Gravity returns to 0 while the slot is idle; this coroutine sets 400 again at the next
        // launch.
        hit_damage_num_1_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // This is the only place slot 1 becomes free. Flag and digits change in the same frame, so
        // no hit can arrive in between.
        hit_damage_num_1_bool = false;
        // All six digits are hidden so the slot starts the next use transparent. hit_damage_view
        // sets each shown digit's color again anyway.
        hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //2번
    IEnumerator hit_damage_num_2_Rigidbody2D_re()
    {
        // Slot 2's timer runs the same steps as slot 1's: gravity 400, a 0.4-second wait, then
        // deactivate, zero gravity, free the flag and hide the digits.
        hit_damage_num_2_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        // After this line slot 2 is invisible, even if it was picked again within the same frame
        // (it cannot be, because its flag is still true).
        hit_damage_num_2_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_2_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // The coroutine runs on this MonoBehaviour, so deactivating this object during the wait
        // stops it before this line and the slot stays busy.
        hit_damage_num_2_bool = false;
        hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //3번
    IEnumerator hit_damage_num_3_Rigidbody2D_re()
    {
        // Slot 3's timer. Each call starts a new instance; the flag makes sure only one instance
        // per slot is waiting at a time.
        hit_damage_num_3_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_3_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_3_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 3 for the next call to hit_damage_view.
        hit_damage_num_3_bool = false;
        hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //4번
    IEnumerator hit_damage_num_4_Rigidbody2D_re()
    {
        // Slot 4's timer. It starts immediately after launch, so gravity acts from the first
        // physics step.
        hit_damage_num_4_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_4_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_4_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 4.
        hit_damage_num_4_bool = false;
        hit_damage_num_4_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_4_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_4_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_4_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_4_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_4_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //5번
    IEnumerator hit_damage_num_5_Rigidbody2D_re()
    {
        // Slot 5's timer, following the same order as the other timers.
        hit_damage_num_5_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_5_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_5_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 5; the digit renderers are cleared right after.
        hit_damage_num_5_bool = false;
        hit_damage_num_5_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_5_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_5_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_5_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_5_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_5_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //6번
    IEnumerator hit_damage_num_6_Rigidbody2D_re()
    {
        // Slot 6's timer.
        hit_damage_num_6_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_6_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_6_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 6.
        hit_damage_num_6_bool = false;
        hit_damage_num_6_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_6_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_6_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_6_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_6_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_6_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //7번
    IEnumerator hit_damage_num_7_Rigidbody2D_re()
    {
        // Slot 7's timer.
        hit_damage_num_7_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_7_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_7_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 7.
        hit_damage_num_7_bool = false;
        hit_damage_num_7_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_7_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_7_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_7_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_7_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_7_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //8번
    IEnumerator hit_damage_num_8_Rigidbody2D_re()
    {
        // Slot 8's timer.
        hit_damage_num_8_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_8_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_8_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 8.
        hit_damage_num_8_bool = false;
        hit_damage_num_8_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_8_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_8_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_8_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_8_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_8_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //9번
    IEnumerator hit_damage_num_9_Rigidbody2D_re()
    {
        // Slot 9's timer.
        hit_damage_num_9_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_9_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_9_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 9.
        hit_damage_num_9_bool = false;
        hit_damage_num_9_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_9_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_9_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_9_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_9_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_9_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //10번
    IEnumerator hit_damage_num_10_Rigidbody2D_re()
    {
        // Slot 10's timer.
        hit_damage_num_10_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_10_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_10_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 10.
        hit_damage_num_10_bool = false;
        hit_damage_num_10_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_10_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_10_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_10_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_10_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_10_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //11번
    IEnumerator hit_damage_num_11_Rigidbody2D_re()
    {
        // Slot 11's timer.
        hit_damage_num_11_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_11_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_11_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 11.
        hit_damage_num_11_bool = false;
        hit_damage_num_11_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_11_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_11_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_11_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_11_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_11_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    //12번
    IEnumerator hit_damage_num_12_Rigidbody2D_re()
    {
        // Slot 12's timer. Once it finishes, a hit arriving while slots 1 to 11 are all busy can
        // be shown again.
        hit_damage_num_12_Rigidbody2D.gravityScale = 400; //중력 활성화

        yield return waitsec_03;


        hit_damage_num_12_obj.SetActive(false);  //텍스트 오브젝트 비활성화

        hit_damage_num_12_Rigidbody2D.gravityScale = 0; //중력 비활성화
        // Frees slot 12, the last slot in the pool.
        hit_damage_num_12_bool = false;
        hit_damage_num_12_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_12_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_12_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_12_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_12_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_12_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }
}
