/*
 * Fires a three-shot volley for the second friend as a coroutine: every 0.1 seconds it moves the
 * shared emitter object to a fixed height, casts a 2D ray to the right, and routes a level-scaled
 * damage value to whatever collider the ray meets first. A boss collider gets its damage shown
 * through the friend's damage-number script and a hit effect placed well to its right. Each of ten
 * named zombies instead gets the damage added to its own accumulator and a hit flag raised on
 * zombie_script. Effect positions are written into hit_effect_script fields before hit_effect_view
 * is called once per shot, and all ten zombie flags are cleared together only after the third
 * shot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class friend_script : MonoBehaviour{

 /// <summary>
 /// Must be started as a coroutine; calling it directly only creates the iterator and runs nothing.
 /// A volley takes about 0.3 seconds, and overlapping runs would share the ran_hit fields, the
 /// emitter position and the zombie flags.
 /// </summary>
 IEnumerator friend_2_fire_shot(){

 // Offsets are re-rolled before every shot. Integer Random.Range excludes its upper bound, so
 // ran_hit_x falls in 30..169, ran_hit_y in -120..49, ran_hit_x_2 in 30..49 and ran_hit_y_2 in
 // -50..49.
 ran_hit_x = Random.Range(30,170);
 ran_hit_y = Random.Range(-120,50);
 ran_hit_x_2 = Random.Range(30,50);
 ran_hit_y_2 = Random.Range(-50,50);

 // Each shot waits first, so even the first ray is cast 0.1 seconds after the coroutine starts.
 yield return new WaitForSeconds(0.1f);
  // Only y changes, with x and z kept. The three shots use heights 100, -50 and -180 in that
  // order, and the object is left at -180 when the volley ends.
  auto_fire_friend_2_obj.transform.position = new Vector3(auto_fire_friend_2_obj.transform.position.x, 100f, auto_fire_friend_2_obj.transform.position.z);
  // Only the first collider along +x is returned, so an enemy in front shields anything behind it
  // on that row.
  RaycastHit2D hit_2_1 = Physics2D.Raycast(auto_fire_friend_2_obj.transform.position, Vector2.right*300);

  // Base damage grows quadratically with friend level: round(L*L*0.3 + L). For level 10 that is
  // round(30 + 10) = 40.
  int friend_2_damage = (int)(Mathf.Round((game_manager.friend_2_level * game_manager.friend_2_level) * 0.3f + game_manager.friend_2_level));

  // Adds 0.05 per item level above 1 to the item's base value, so base 1.0 at item level 3 gives
  // 1.1. Both this and the base damage are computed once here, so later level or item changes do
  // not reach shots two and three.
  float friend_2_item_damage = game_manager.item_friend_2_damage + ((game_manager.item_friend_2_damage_level-1)*0.05f);
   
  // Adds 10% of base per boss_count plus 0.3 per boss_count, then scales by the item multiplier
  // and rounds. With base 40, boss_count 2 and multiplier 1.1: (40 + 8 + 0.6) * 1.1 = 53.46, which
  // rounds to 53.
  int real_damage_friend_2_1 = (int)Mathf.Round((friend_2_damage + (friend_2_damage * game_manager.boss_count * 0.1f) + game_manager.boss_count*0.3f) * friend_2_item_damage);

   // The gift factor multiplies the already rounded integer, so a factor of 2 turns 53 into
   // exactly 106.
   real_damage_friend_2_1 *= game_manager.gift_damage;

   // RaycastHit2D is a struct, so a miss shows up as a null collider. Every name check below sits
   // inside this test.
   if(hit_2_1.collider != null)
   {
   // Names are compared exactly. A collider with any other name skips this block and all the
   // zombie blocks, so it takes no damage.
   if(hit_2_1.collider.name == "boss_set_1" ||hit_2_1.collider.name == "boss_set_2" ||hit_2_1.collider.name == "boss_set_3" ||hit_2_1.collider.name == "boss_set_4" ||hit_2_1.collider.name == "boss_set_5")
    {
     // Boss damage is only handed to the friend's damage-number script. Unlike the zombie
     // branches, nothing in this coroutine adds it to a running total.
     hit_damage_script_f_2.damage_count = real_damage_friend_2_1;
 
     // The count is written before this call, so the view runs with this shot's value already in
     // place.
     hit_damage_num_hit_damage_script_f_2.hit_damage_view();

     // Boss sets 4 and up push the effect 300 units right of the collider instead of 150, and both
     // cases lift it by 50 plus the wide random offset. With the collider at x 0 and ran_hit_x
     // 100, the effect lands at x 400 for set 4 and x 250 for set 2.
     if(boss_script.boss_set_now >= 4)
    { 
       hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + 300 + ran_hit_x;
       hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + 50 + ran_hit_y;
    }
    else
    {
       hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + 150 + ran_hit_x; 
       hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + 50 + ran_hit_y; 
    }
       // Only boss hits set z, one less than the collider's z. Zombie hits leave hit_effect_pos_z
       // at whatever it held before.
       hit_effect_script.hit_effect_pos_z = hit_2_1.collider.transform.position.z - 1; 
    }

   // The zombie names are distinct, so at most one block runs per shot. Damage is added rather
   // than assigned, so hits from all three shots pile up, and this coroutine never resets the
   // accumulator.
   if(hit_2_1.collider.name == "zombie_1_1")
 {
   zombie_script.zombie_1_1_hit_damage = zombie_script.zombie_1_1_hit_damage + real_damage_friend_2_1;
   // Zombie effects stay close to the body: 30..49 to the right and -50..49 vertically, with no
   // fixed lift.
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   // The flag stays true for the rest of the volley, since it is cleared only after the third
   // shot.
   zombie_script.zombie_1_1_hit_bool = true;
 }

 if(hit_2_1.collider.name == "zombie_1_2")
 {
   zombie_script.zombie_1_2_hit_damage = zombie_script.zombie_1_2_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_1_2_hit_bool = true;

 }

  if(hit_2_1.collider.name == "zombie_2_1")
 {
   zombie_script.zombie_2_1_hit_damage = zombie_script.zombie_2_1_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_2_1_hit_bool = true;
 }

 if(hit_2_1.collider.name == "zombie_2_2")
 {
   zombie_script.zombie_2_2_hit_damage = zombie_script.zombie_2_2_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_2_2_hit_bool = true;

 }

  if(hit_2_1.collider.name == "zombie_3_1")
 {
   zombie_script.zombie_3_1_hit_damage = zombie_script.zombie_3_1_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_3_1_hit_bool = true;
 }

 if(hit_2_1.collider.name == "zombie_3_2")
 {
   zombie_script.zombie_3_2_hit_damage = zombie_script.zombie_3_2_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_3_2_hit_bool = true;

 }

  if(hit_2_1.collider.name == "zombie_4_1")
 {
   zombie_script.zombie_4_1_hit_damage = zombie_script.zombie_4_1_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_4_1_hit_bool = true;
 }

 if(hit_2_1.collider.name == "zombie_4_2")
 {
   zombie_script.zombie_4_2_hit_damage = zombie_script.zombie_4_2_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_4_2_hit_bool = true;

 }

  if(hit_2_1.collider.name == "zombie_5_1")
 {
   zombie_script.zombie_5_1_hit_damage = zombie_script.zombie_5_1_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_5_1_hit_bool = true;
 }

 if(hit_2_1.collider.name == "zombie_5_2")
 {
   zombie_script.zombie_5_2_hit_damage = zombie_script.zombie_5_2_hit_damage + real_damage_friend_2_1;
   hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_5_2_hit_bool = true;

 }
   }

   // Called after every shot, hit or miss. On a miss, the position fields keep the values from an
   // earlier hit.
   hit_effect_hit_effect_script.hit_effect_view();


 // Fresh offsets for the second shot, drawn from the same ranges.
 ran_hit_x = Random.Range(30,170);
 ran_hit_y = Random.Range(-120,50);
 ran_hit_x_2 = Random.Range(30,50);
 ran_hit_y_2 = Random.Range(-50,50);


 yield return new WaitForSeconds(0.1f);
 // Second shot, on the middle row at y -50.
 auto_fire_friend_2_obj.transform.position = new Vector3(auto_fire_friend_2_obj.transform.position.x, -50f, auto_fire_friend_2_obj.transform.position.z);
 // This direction vector is scaled by 150 instead of 300, but it still points along +x.
 RaycastHit2D hit_2_2 = Physics2D.Raycast(auto_fire_friend_2_obj.transform.position, Vector2.right*150);

 // Same formula as the first shot. It reuses friend_2_damage and friend_2_item_damage but reads
 // boss_count again.
 int real_damage_friend_2_2 = (int)Mathf.Round((friend_2_damage + (friend_2_damage * game_manager.boss_count * 0.1f) + game_manager.boss_count*0.3f) * friend_2_item_damage);

  real_damage_friend_2_2 *= game_manager.gift_damage;

  if(hit_2_2.collider != null)
  {
  // Same boss handling as the first shot, using this shot's damage and offsets.
  if(hit_2_2.collider.name == "boss_set_1" ||hit_2_2.collider.name == "boss_set_2" ||hit_2_2.collider.name == "boss_set_3" ||hit_2_2.collider.name == "boss_set_4" ||hit_2_2.collider.name == "boss_set_5")
    {
     hit_damage_script_f_2.damage_count = real_damage_friend_2_2;

     hit_damage_num_hit_damage_script_f_2.hit_damage_view();

    if(boss_script.boss_set_now >= 4)
    {  
     hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + 300 + ran_hit_x;
     hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + 50 + ran_hit_y;
    }
    else
    {
     hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + 150 + ran_hit_x; 
     hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + 50 + ran_hit_y; 
    }

     hit_effect_script.hit_effect_pos_z = hit_2_2.collider.transform.position.z - 1; 
    }


   // A zombie hit by both the first and second shots now carries the sum of both damages.
   if(hit_2_2.collider.name == "zombie_1_1")
 {
   zombie_script.zombie_1_1_hit_damage = zombie_script.zombie_1_1_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_1_1_hit_bool = true;
 }

 if(hit_2_2.collider.name == "zombie_1_2")
 {
   zombie_script.zombie_1_2_hit_damage = zombie_script.zombie_1_2_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_1_2_hit_bool = true;

 }

  if(hit_2_2.collider.name == "zombie_2_1")
 {
   zombie_script.zombie_2_1_hit_damage = zombie_script.zombie_2_1_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_2_1_hit_bool = true;
 }

 if(hit_2_2.collider.name == "zombie_2_2")
 {
   zombie_script.zombie_2_2_hit_damage = zombie_script.zombie_2_2_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_2_2_hit_bool = true;

 }

  if(hit_2_2.collider.name == "zombie_3_1")
 {
   zombie_script.zombie_3_1_hit_damage = zombie_script.zombie_3_1_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_3_1_hit_bool = true;
 }

 if(hit_2_2.collider.name == "zombie_3_2")
 {
   zombie_script.zombie_3_2_hit_damage = zombie_script.zombie_3_2_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_3_2_hit_bool = true;

 }

  if(hit_2_2.collider.name == "zombie_4_1")
 {
   zombie_script.zombie_4_1_hit_damage = zombie_script.zombie_4_1_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_4_1_hit_bool = true;
 }

 if(hit_2_2.collider.name == "zombie_4_2")
 {
   zombie_script.zombie_4_2_hit_damage = zombie_script.zombie_4_2_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_4_2_hit_bool = true;

 }

  if(hit_2_2.collider.name == "zombie_5_1")
 {
   zombie_script.zombie_5_1_hit_damage = zombie_script.zombie_5_1_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_5_1_hit_bool = true;
 }

 if(hit_2_2.collider.name == "zombie_5_2")
 {
   zombie_script.zombie_5_2_hit_damage = zombie_script.zombie_5_2_hit_damage + real_damage_friend_2_2;
   hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_5_2_hit_bool = true;

 }
  }

   hit_effect_hit_effect_script.hit_effect_view();


   ran_hit_x = Random.Range(30,170);
   ran_hit_y = Random.Range(-120,50);
 ran_hit_x_2 = Random.Range(30,50);
 ran_hit_y_2 = Random.Range(-50,50);


 // Third and last shot, about 0.3 seconds after the start.
 yield return new WaitForSeconds(0.1f);
  // -180 is the lowest of the three rows.
  auto_fire_friend_2_obj.transform.position = new Vector3(auto_fire_friend_2_obj.transform.position.x, -180f, auto_fire_friend_2_obj.transform.position.z);
  RaycastHit2D hit_2_3 = Physics2D.Raycast(auto_fire_friend_2_obj.transform.position, Vector2.right*300);

  // Same formula again, with boss_count and gift_damage read at this moment.
  int real_damage_friend_2_3 = (int)Mathf.Round((friend_2_damage + (friend_2_damage * game_manager.boss_count * 0.1f) + game_manager.boss_count*0.3f) * friend_2_item_damage);

   real_damage_friend_2_3 *= game_manager.gift_damage;

   if(hit_2_3.collider != null)
   {
   if(hit_2_3.collider.name == "boss_set_1" ||hit_2_3.collider.name == "boss_set_2" ||hit_2_3.collider.name == "boss_set_3" ||hit_2_3.collider.name == "boss_set_4" ||hit_2_3.collider.name == "boss_set_5")
    {
     hit_damage_script_f_2.damage_count = real_damage_friend_2_3;
 
     hit_damage_num_hit_damage_script_f_2.hit_damage_view();

      if(boss_script.boss_set_now >= 4) 
    { 
     hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + 300 + ran_hit_x;
     hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + 50 + ran_hit_y;
    }
    else
    {
     hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + 150 + ran_hit_x; 
     hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + 50 + ran_hit_y; 
    }
     hit_effect_script.hit_effect_pos_z = hit_2_3.collider.transform.position.z - 1; 
    }

   // These zombie blocks match the earlier shots and add this shot's damage on top.
   if(hit_2_3.collider.name == "zombie_1_1")
 {
   zombie_script.zombie_1_1_hit_damage = zombie_script.zombie_1_1_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_1_1_hit_bool = true;
 }

 if(hit_2_3.collider.name == "zombie_1_2")
 {
   zombie_script.zombie_1_2_hit_damage = zombie_script.zombie_1_2_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_1_2_hit_bool = true;

 }

  if(hit_2_3.collider.name == "zombie_2_1")
 {
   zombie_script.zombie_2_1_hit_damage = zombie_script.zombie_2_1_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_2_1_hit_bool = true;
 }

 if(hit_2_3.collider.name == "zombie_2_2")
 {
   zombie_script.zombie_2_2_hit_damage = zombie_script.zombie_2_2_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_2_2_hit_bool = true;

 }

  if(hit_2_3.collider.name == "zombie_3_1")
 {
   zombie_script.zombie_3_1_hit_damage = zombie_script.zombie_3_1_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_3_1_hit_bool = true;
 }

 if(hit_2_3.collider.name == "zombie_3_2")
 {
   zombie_script.zombie_3_2_hit_damage = zombie_script.zombie_3_2_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_3_2_hit_bool = true;

 }

  if(hit_2_3.collider.name == "zombie_4_1")
 {
   zombie_script.zombie_4_1_hit_damage = zombie_script.zombie_4_1_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_4_1_hit_bool = true;
 }

 if(hit_2_3.collider.name == "zombie_4_2")
 {
   zombie_script.zombie_4_2_hit_damage = zombie_script.zombie_4_2_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_4_2_hit_bool = true;

 }

  if(hit_2_3.collider.name == "zombie_5_1")
 {
   zombie_script.zombie_5_1_hit_damage = zombie_script.zombie_5_1_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_5_1_hit_bool = true;
 }

 if(hit_2_3.collider.name == "zombie_5_2")
 {
   zombie_script.zombie_5_2_hit_damage = zombie_script.zombie_5_2_hit_damage + real_damage_friend_2_3;
   hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2; 
   hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;
   zombie_script.zombie_5_2_hit_bool = true;

 }
   }

   // Last effect call of the volley. It comes before the flags below are lowered.
   hit_effect_hit_effect_script.hit_effect_view();

      // All ten flags are lowered together once the volley is done, including those of zombies
      // this volley never hit. The damage accumulators are left as they are.
      zombie_script.zombie_1_1_hit_bool = false; 
      zombie_script.zombie_1_2_hit_bool = false; 
      zombie_script.zombie_2_1_hit_bool = false; 
      zombie_script.zombie_2_2_hit_bool = false; 
      zombie_script.zombie_3_1_hit_bool = false; 
      zombie_script.zombie_3_2_hit_bool = false; 
      zombie_script.zombie_4_1_hit_bool = false; 
      zombie_script.zombie_4_2_hit_bool = false; 
      zombie_script.zombie_5_1_hit_bool = false; 
      zombie_script.zombie_5_2_hit_bool = false; 

  }

}
