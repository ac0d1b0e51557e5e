/*
 * Shows floating damage numbers when the player hits the boss, and adds each hit's damage to the
 * game score. hit_damage_view is the entry point. It rolls for a critical, builds the damage as a
 * decimal string, and claims the first free one of three number slots. It lights one digit sprite
 * per decimal place and launches the slot upward with a random velocity. A per-slot coroutine then
 * turns on heavy gravity, and after 0.3 s hides the slot and frees it for reuse. A critical also
 * plays a sound, starts a boss hit effect, shakes the camera and runs a critical animation at one
 * of five preset spots.
 */
using System;
using System.Runtime;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class hit_damage_script_f_0 : MonoBehaviour{

/// <summary>
/// First of the three interchangeable number slots. Each slot has a root object, its Rigidbody2D,
/// and six renderer/sprite_script pairs, one per decimal place from ones up to hundred-thousands.
/// Each sprite_script's sprite_img is indexed by a digit 0-9, so it must hold at least ten sprites.
/// </summary>
public GameObject hit_damage_num_1_obj;
public Rigidbody2D  hit_damage_num_1_Rigidbody2D;
public SpriteRenderer  hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
public sprite_script  hit_damage_num_1_obj_hit_num_1_sprite_script;
public SpriteRenderer  hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
public sprite_script  hit_damage_num_1_obj_hit_num_10_sprite_script;
public SpriteRenderer  hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
public sprite_script  hit_damage_num_1_obj_hit_num_100_sprite_script;
public SpriteRenderer  hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
public sprite_script  hit_damage_num_1_obj_hit_num_1000_sprite_script;
public SpriteRenderer  hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
public sprite_script  hit_damage_num_1_obj_hit_num_10000_sprite_script;
public SpriteRenderer  hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
public sprite_script  hit_damage_num_1_obj_hit_num_100000_sprite_script;

/// <summary>
/// Second slot, with the same layout as the first. It is used only when slot 1 is busy.
/// </summary>
public GameObject hit_damage_num_2_obj;
public Rigidbody2D  hit_damage_num_2_Rigidbody2D;
public SpriteRenderer hit_damage_num_2_obj_hit_num_1_SpriteRenderer;
public sprite_script hit_damage_num_2_obj_hit_num_1_sprite_script;
public SpriteRenderer hit_damage_num_2_obj_hit_num_10_SpriteRenderer;
public sprite_script hit_damage_num_2_obj_hit_num_10_sprite_script;
public SpriteRenderer hit_damage_num_2_obj_hit_num_100_SpriteRenderer;
public sprite_script  hit_damage_num_2_obj_hit_num_100_sprite_script;
public SpriteRenderer  hit_damage_num_2_obj_hit_num_1000_SpriteRenderer;
public sprite_script  hit_damage_num_2_obj_hit_num_1000_sprite_script;
public SpriteRenderer  hit_damage_num_2_obj_hit_num_10000_SpriteRenderer;
public sprite_script  hit_damage_num_2_obj_hit_num_10000_sprite_script;
public SpriteRenderer  hit_damage_num_2_obj_hit_num_100000_SpriteRenderer;
public sprite_script  hit_damage_num_2_obj_hit_num_100000_sprite_script;

/// <summary>
/// Third slot, with the same layout. It is used only when slots 1 and 2 are both busy. If all three
/// are busy, the hit still adds to the score but shows no number.
/// </summary>
public GameObject hit_damage_num_3_obj;
public Rigidbody2D  hit_damage_num_3_Rigidbody2D;
public SpriteRenderer  hit_damage_num_3_obj_hit_num_1_SpriteRenderer;
public sprite_script  hit_damage_num_3_obj_hit_num_1_sprite_script;
public SpriteRenderer hit_damage_num_3_obj_hit_num_10_SpriteRenderer;
public sprite_script hit_damage_num_3_obj_hit_num_10_sprite_script;
public SpriteRenderer hit_damage_num_3_obj_hit_num_100_SpriteRenderer;
public sprite_script  hit_damage_num_3_obj_hit_num_100_sprite_script;
public SpriteRenderer  hit_damage_num_3_obj_hit_num_1000_SpriteRenderer;
public sprite_script  hit_damage_num_3_obj_hit_num_1000_sprite_script;
public SpriteRenderer  hit_damage_num_3_obj_hit_num_10000_SpriteRenderer;
public sprite_script  hit_damage_num_3_obj_hit_num_10000_sprite_script;
public SpriteRenderer  hit_damage_num_3_obj_hit_num_100000_SpriteRenderer;
public sprite_script  hit_damage_num_3_obj_hit_num_100000_sprite_script;

/// <summary>
/// Spawn point every slot is moved back to before it is launched. Start sets it to (250, 100).
/// </summary>
float hit_damage_obj_pos_x;
float hit_damage_obj_pos_y;
/// <summary>
/// Random velocity offsets for the slot being launched. Random.Range is given int bounds, so these
/// hold whole numbers: x in -20..499, y in 0..299.
/// </summary>
float pos_ran_x;
float pos_ran_y;

/// <summary>
/// True while a slot is in flight. hit_damage_view sets it when it claims the slot, and that slot's
/// _re coroutine clears it after 0.3 s.
/// </summary>
public bool hit_damage_num_1_bool;
public bool hit_damage_num_2_bool;
public bool hit_damage_num_3_bool;

/// <summary>
/// Tint of the current hit, copied into color_1: white for a normal hit, gold (1, 0.8, 0) for a
/// critical.
/// </summary>
float color_r;
float color_g;
float color_b;
/// <summary>
/// Damage of the current hit as a decimal string. The digit code reads it one character at a time,
/// and the score is parsed back from it.
/// </summary>
string player_damage_string;

/// <summary>
/// Frame index for the critical animation. It is kept as a field across yields and reset to 0 when
/// the animation ends, so each run starts at frame 0.
/// </summary>
int critical_ani_count;
public GameObject critical_obj;
public SpriteRenderer critical_SpriteRenderer;
public sprite_script critical_sprite_script;

public GameObject  camera_obj;
public boss_script boss_boss_script;

/// <summary>
/// Wait objects are created once in Start and reused by every coroutine instead of being allocated
/// per yield.
/// </summary>
WaitForSeconds waitsec_03;
WaitForSeconds waitsec_001;

/// <summary>
/// Normal (1) and critical (1.3) scales for the slot roots.
/// </summary>
Vector3 vector3_111;
Vector3 vector3_131313;

/// <summary>
/// color_0 is fully transparent white and is used to hide unused digit places. color_1 is the
/// opaque tint of the current hit.
/// </summary>
Color color_0;
Color color_1;

/// <summary>
/// ran decides whether a hit is critical (0 means critical). cri_ran picks one of the five preset
/// critical positions.
/// </summary>
int ran;
int cri_ran;
/// <summary>
/// Base damage of the next hit. It is static and read here but never written by this class, so it
/// must be set before hit_damage_view is called.
/// </summary>
public static int damage_count;

/// <summary>
/// Puts every slot in the free state and hides the critical sprite by setting its alpha to 0. It
/// also caches the spawn point, wait objects, scales and transparent colour that the other methods
/// rely on. Those methods assume Start has already run.
/// </summary>
void Start () {

hit_damage_num_1_bool = false;
hit_damage_num_2_bool = false;
hit_damage_num_3_bool = false;

critical_SpriteRenderer.color = new Color( 1, 1, 1, 0 );

hit_damage_obj_pos_x = 250;
hit_damage_obj_pos_y = 100;

waitsec_03 = new WaitForSeconds( 0.3f );
waitsec_001 = new WaitForSeconds( 0.01f );

vector3_111 = new Vector3( 1, 1, 1 );
vector3_131313 = new Vector3( 1.3f, 1.3f, 1.3f );

color_0 = new Color( 1, 1, 1, 0 );
}

/// <summary>
/// Critical effect. It starts the camera shake alongside, then places and rotates critical_obj at
/// one of five fixed spots and makes it opaque. It then plays every frame of
/// critical_sprite_script.sprite_img, one frame per 0.01 s wait. After the last frame it resets the
/// frame counter and makes the sprite transparent again.
/// </summary>
IEnumerator critical_random_pos () {

StartCoroutine(  camera_shake ( ) );

// Int Range excludes the upper bound, so cri_ran is 0-4, one value per branch below, and exactly
// one branch always runs.
cri_ran = UnityEngine.Random.Range ( 0, 5 );

if ( cri_ran == 0 ) {
critical_obj.transform.position = new Vector3 ( 185, 137, critical_obj.transform.position.z );
critical_obj.transform.rotation = Quaternion.Euler ( new Vector3 ( 0, 0, -20 ) );
}else if ( cri_ran == 1 ) {
critical_obj.transform.position = new Vector3 ( 105, 141, critical_obj.transform.position.z );
critical_obj.transform.rotation = Quaternion.Euler ( new Vector3 ( 0, 0, 11 ) );
}else if ( cri_ran == 2 ) {
critical_obj.transform.position = new Vector3 ( 250, 120, critical_obj.transform.position.z );
critical_obj.transform.rotation = Quaternion.Euler ( new Vector3 ( 0, 0, -36 ) );
}else if ( cri_ran == 3 ) {
critical_obj.transform.position = new Vector3 ( 205, 131, critical_obj.transform.position.z );
critical_obj.transform.rotation = Quaternion.Euler ( new Vector3 ( 0, 0, -11 ) );
}else if ( cri_ran == 4 ) {
critical_obj.transform.position = new Vector3 ( 190, 160, critical_obj.transform.position.z );
critical_obj.transform.rotation = Quaternion.Euler ( new Vector3 ( 0, 0, 7 ) );
}

// Alpha must be restored here, because the previous run ended by setting it to 0.
critical_SpriteRenderer.color = new Color( 1, 1, 1, 1 );

while( true ) {

// The end check comes before the frame assignment. With an empty sprite_img, the loop hides the
// sprite at once without showing any frame.
if ( critical_ani_count >= critical_sprite_script.sprite_img.Length ) {
critical_ani_count = 0;
critical_SpriteRenderer.color = new Color( 1, 1, 1, 0 );
break;
}

critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[ critical_ani_count ];
critical_ani_count ++;
yield return waitsec_001;
}
}

 /// <summary>
 /// Camera shake made of eight diagonal nudges, each followed by a 0.01 s wait. The offsets are
 /// relative to where the camera is. Their sum is -15+12-12+15-5+5-5+5 = 0, so the camera ends
 /// where it started, provided nothing else moves it in between. The running offset goes -15, -3,
 /// -15, 0, -5, 0, -5, 0.
 /// </summary>
 IEnumerator  camera_shake () {
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x - 15,    camera_obj.transform.position.y - 15,   camera_obj.transform.position.z );
yield return waitsec_001; 
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x + 12,    camera_obj.transform.position.y + 12,   camera_obj.transform.position.z );
yield return waitsec_001;
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x - 12,    camera_obj.transform.position.y - 12,   camera_obj.transform.position.z );
yield return waitsec_001;
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x + 15,    camera_obj.transform.position.y + 15,   camera_obj.transform.position.z );
yield return waitsec_001;
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x - 5,    camera_obj.transform.position.y - 5,   camera_obj.transform.position.z );
yield return waitsec_001;
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x + 5,    camera_obj.transform.position.y + 5,   camera_obj.transform.position.z );
yield return waitsec_001;
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x - 5,    camera_obj.transform.position.y - 5,   camera_obj.transform.position.z );
yield return waitsec_001; 
camera_obj.transform.position = new Vector3 ( camera_obj.transform.position.x + 5,    camera_obj.transform.position.y + 5,   camera_obj.transform.position.z );
yield return waitsec_001;
}

/// <summary>
/// Called once per hit. It first resets all three slots to normal scale, so a slot reused after a
/// critical does not keep the 1.3 scale. It then decides critical or normal, sets tint and damage
/// string, and adds the damage to game_manager.game_score. Finally it fills the first free slot in
/// the order 1, 2, 3.
/// </summary>
public void hit_damage_view () {

hit_damage_num_1_obj.transform.localScale = vector3_111;
hit_damage_num_2_obj.transform.localScale = vector3_111;
hit_damage_num_3_obj.transform.localScale = vector3_111;

// The critical roll. The upper bound is 20 minus (cri_chance + cri_chance_level - 1), and only 0
// counts as critical. Example: cri_chance 2 and level 1 give Range(0, 19), a 1-in-19 chance. A
// higher chance or level shrinks the range and raises the odds. When the bound reaches 1, ran is
// always 0 and every hit is critical.
ran = UnityEngine.Random.Range (  0 ,   20 -  (  game_manager.item_player_cri_chance +   (  game_manager.item_player_cri_chance_level -1  )  )  );
  
if ( ran == 0 ) {
color_r = 1;
color_g = 0.8f;
color_b = 0;
hit_damage_num_1_obj.transform.localScale = vector3_131313;
hit_damage_num_2_obj.transform.localScale = vector3_131313;
hit_damage_num_3_obj.transform.localScale = vector3_131313;
// Critical damage is damage_count times game_manager.cri_damage, rounded to a whole number. For
// example, 37 × 1.5 = 55.5 rounds to 56. The string must hold digits only, because the lines below
// parse it as an int and index sprites by its characters.
player_damage_string = Mathf.Round ( damage_count * game_manager.cri_damage ).ToString ( ) ;
sound_script.sound_singleton.player_shot_critical_play();
// Both effects run as coroutines, so this method returns without waiting for them.
StartCoroutine( critical_random_pos ( ) );
StartCoroutine( boss_boss_script.boss_hit_img ( ) );
}else {
color_r = 1;
color_g = 1;
color_b = 1;
player_damage_string = damage_count.ToString( ) ;
}

color_1 = new Color( color_r, color_g, color_b, 1 );

// The score gets the displayed value, which for a critical is the multiplied, rounded damage. It
// is added whether or not a slot is free to show it.
game_manager.game_score += int.Parse( player_damage_string );

// Slot selection. Each else-if is tried only when the slots before it are busy. The chosen slot's
// flag is set right away, so a second hit in the same frame moves on to the next slot.
if ( hit_damage_num_1_bool == false ) {
hit_damage_num_1_obj.SetActive( true );
pos_ran_x = UnityEngine.Random.Range ( -20, 500 ) ;
pos_ran_y = UnityEngine.Random.Range ( 0, 300 ) ;

hit_damage_num_1_bool = true;

// Resetting the position is needed because the slot was left wherever gravity carried it during
// its last flight.
hit_damage_num_1_obj.transform.position = new Vector3 ( hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z );

// Digit count picks the branch. Each branch makes as many places opaque in color_1 as there are
// digits, and turns the higher places transparent. Characters are read from the left, so the last
// character is the ones place. Example for "347": Substring(2,1) = "7" goes to ones, (1,1) = "4"
// to tens, and (0,1) = "3" to hundreds, while thousands and above get color_0.
if ( int.Parse( player_damage_string ) < 10 ) {
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
// A single-digit value is used directly as the sprite index, so 0-9 selects sprite_img[0..9].
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string)];

hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 10 && int.Parse( player_damage_string ) < 100 ) {
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;

// Two digits, for example "58": character 1 ("8") is the ones place and character 0 ("5") is the
// tens place.
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 100 && int.Parse( player_damage_string ) < 1000 ) {
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;

// Three digits: characters 2, 1, 0 map to the ones, tens and hundreds places.
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 1000 && int.Parse( player_damage_string ) < 10000 ) {
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;

// Four digits: characters 3 down to 0 fill the ones through thousands places.
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 10000 && int.Parse( player_damage_string ) < 100000 ) {
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;

// Five digits: characters 4 down to 0 fill the ones through ten-thousands places.
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(4,1))];
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 100000 ) {
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_1;
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_1;

// For a six-digit value such as "123456", character 5 ("6") is the ones place and character 0
// ("1") is the hundred-thousands place.
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(5,1))];
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(4,1))];
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];
}

// Launch velocity. x is 100 plus -20..499, so 80..599. y is 400 plus 0..299, so 400..699. For
// example, pos_ran_x = 50 and pos_ran_y = 120 give (150, 520). Slots 2 and 3 use 350 and 300 as
// the y base, so numbers that stack up at once rise to different heights.
hit_damage_num_1_Rigidbody2D.velocity = new Vector2(  100 + pos_ran_x ,  400 + pos_ran_y );

// The slot's timer coroutine turns on gravity and frees the slot later. Without it, the flag would
// stay true and the slot would never be reused.
StartCoroutine( hit_damage_num_1_Rigidbody2D_re () );
}else if ( hit_damage_num_2_bool == false ) {
hit_damage_num_2_obj.SetActive( true );
pos_ran_x = UnityEngine.Random.Range ( -20, 500 ) ;
pos_ran_y = UnityEngine.Random.Range ( 0, 300 ) ;

hit_damage_num_2_bool = true;

hit_damage_num_2_obj.transform.position = new Vector3 ( hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_2_obj.transform.position.z );

// Same digit-count branches as slot 1, applied to slot 2's renderers.
if ( int.Parse( player_damage_string ) < 10 ) {
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string)];

hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 10 && int.Parse( player_damage_string ) < 100 ) {
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;

hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 100 && int.Parse( player_damage_string ) < 1000 ) {
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;

hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 1000 && int.Parse( player_damage_string ) < 10000 ) {
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;

hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 10000 && int.Parse( player_damage_string ) < 100000 ) {
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;

hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(4,1))];
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 100000 ) {
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_1;
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_1;

hit_damage_num_2_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(5,1))];
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(4,1))];
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_10000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_2_obj_hit_num_100000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];
}

// y ranges from 350 to 649.
hit_damage_num_2_Rigidbody2D.velocity = new Vector2(  100 + pos_ran_x ,  350 + pos_ran_y );

StartCoroutine( hit_damage_num_2_Rigidbody2D_re () );
}else if ( hit_damage_num_3_bool == false ) {
hit_damage_num_3_obj.SetActive( true );
pos_ran_x = UnityEngine.Random.Range ( -20, 500 ) ;
pos_ran_y = UnityEngine.Random.Range ( 0, 300 ) ;

hit_damage_num_3_bool = true;

hit_damage_num_3_obj.transform.position = new Vector3 ( hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_3_obj.transform.position.z );

// Same digit-count branches as slot 1, applied to slot 3's renderers.
if ( int.Parse( player_damage_string ) < 10 ) {
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string)];

hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 10 && int.Parse( player_damage_string ) < 100 ) {
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;

hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 100 && int.Parse( player_damage_string ) < 1000 ) {
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;

hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 1000 && int.Parse( player_damage_string ) < 10000 ) {
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;

hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 10000 && int.Parse( player_damage_string ) < 100000 ) {
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_1;

hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(4,1))];
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];

hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
}else if ( int.Parse( player_damage_string ) >= 100000 ) {
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_1;
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_1;

hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(5,1))];
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(4,1))];
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(3,1))];
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(2,1))];
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(1,1))];
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100000_sprite_script.sprite_img[ int.Parse(player_damage_string.Substring(0,1))];
}

// y ranges from 300 to 599.
hit_damage_num_3_Rigidbody2D.velocity = new Vector2(  100 + pos_ran_x ,  300 + pos_ran_y );

StartCoroutine( hit_damage_num_3_Rigidbody2D_re () );
}
}

 /// <summary>
 /// Lifetime of slot 1. Gravity 400 pulls the launched number back down. After 0.3 s the slot is
 /// hidden, gravity is set back to 0 so the next launch starts without it, and the flag is cleared
 /// so hit_damage_view can reuse the slot. All six digit places are made transparent, so stale
 /// digits cannot show if the slot is later activated without being filled.
 /// </summary>
 IEnumerator  hit_damage_num_1_Rigidbody2D_re () {
hit_damage_num_1_Rigidbody2D.gravityScale = 400.0f;
yield return waitsec_03;
// Deactivation happens before the flag is cleared, so the slot is already hidden by the time it
// becomes selectable again.
hit_damage_num_1_obj.SetActive( false );
hit_damage_num_1_Rigidbody2D.gravityScale = 0;
hit_damage_num_1_bool = false;
hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
}

 /// <summary>
 /// Same lifetime for slot 2: gravity for 0.3 s, then hide, reset gravity, free the slot and clear
 /// its digits.
 /// </summary>
 IEnumerator  hit_damage_num_2_Rigidbody2D_re () {
hit_damage_num_2_Rigidbody2D.gravityScale = 400.0f;
yield return waitsec_03;
hit_damage_num_2_obj.SetActive( false );
hit_damage_num_2_Rigidbody2D.gravityScale = 0;
hit_damage_num_2_bool = false;
hit_damage_num_2_obj_hit_num_1_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_10_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_2_obj_hit_num_100000_SpriteRenderer.color = color_0;
}

 /// <summary>
 /// Same lifetime for slot 3. Its flag becomes false only here, so slot 3 is unavailable for 0.3 s
 /// after each launch.
 /// </summary>
 IEnumerator  hit_damage_num_3_Rigidbody2D_re () {
hit_damage_num_3_Rigidbody2D.gravityScale = 400.0f;
yield return waitsec_03;
hit_damage_num_3_obj.SetActive( false );
hit_damage_num_3_Rigidbody2D.gravityScale = 0;
hit_damage_num_3_bool = false;
hit_damage_num_3_obj_hit_num_1_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_10_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.color = color_0;
hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.color = color_0;
}
}
