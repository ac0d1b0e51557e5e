/*
 * Runs the attacks of two helper characters as coroutines: one launches rockets and one throws
 * bombs. friend_3_active and friend_4_active each show their character and wait one full reload.
 * They then loop forever. On each pass, if the boss is not in its dying state and the character's
 * fire flag is clear, they place a projectile at the character and run a timed launch with sound,
 * a muzzle flash and sprite-frame effects. They then move the projectile far off to the left and
 * wait a reload shortened by speed upgrades. The numbered roket_N_fire_act and bomb_N_fire_act
 * coroutines each run one such launch for an extra projectile, guarded by a busy flag of their own
 * that they clear when done. All of them share the character's fire flag, animation counter and
 * flash object.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class friend_script : MonoBehaviour {
   //캐릭터
   public IEnumerator friend_3_active() {
      //인형 소환
      friend_3_obj.SetActive(true);

      // The first shot waits one full, unshortened reload. Speed upgrades only shorten the waits
      // inside the loop.
      yield return new WaitForSeconds(game_manager.friend_3_reload); 

      // This loop never exits on its own and keeps running until the coroutine is stopped or the
      // object is disabled. Each pass yields at least once, through the reload wait below, so it
      // never spins inside a single frame.
      while(true) {
         // A pass fires only while the boss is not dying and friend_3_fire is clear. This method
         // sets friend_3_fire but never clears it. Once a shot goes out, later passes skip the
         // launch and only wait out the reload until the flag is cleared back to false.
         if (boss_script.boss_dead_ing == false && friend_3_fire == false) {
            
            // Resets the rocket's horizontal progress so the flight starts from the launcher.
            roket_x_pos = 0;
            friend_3_fire = true;                  
            // Restarting the shared animation counter at 0 replays the character's firing
            // animation from its first frame.
            friend_3_ani_count = 0;       
            
            // The integer overload of Random.Range excludes its upper bound, so this gives a value
            // from 65 to 74.
            roket_ran_y_1 = UnityEngine.Random.Range(65, 75);
            // The bounds are passed high-to-low, as written. The result is stored in roket_ran_y_2
            // for this launch.
            roket_ran_y_2 = UnityEngine.Random.Range(-5, -15);            
            
            //로켓 위치를 아이템 위치로
            roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

            //로켓 발사            
            roket_fire = true;

            // The shell-casing effect runs as its own coroutine, in parallel with the rest of this
            // launch, and does not delay the steps below.
            StartCoroutine(friend_3_bullet());

            // These two shared wait objects make up the rocket's time on screen before it goes
            // off. The sound, flash and smoke below happen only after both have finished.
            yield return waitsec_1;
            yield return waitsec_03;


            // The shot sound, flash and smoke all start in the same frame, after the rocket's
            // flight wait.
            sound_script.sound_singleton.friend_3_shot_play();
            // Moves the shared muzzle flash onto the screen. The matching move to x -800 further
            // down hides it again.
            friend_3_fire_obj.transform.position = new Vector3(50,-50,0);

            // roket_fire is cleared before the smoke flag is raised. The rocket counts as fired
            // only during the wait above, while roket_smoke_bool marks the smoke that follows.
            roket_fire = false;
            roket_smoke_bool = true;

            // Puts the rocket 1000 units left of the character, off the visible area, rather than
            // deactivating it, so it can simply be moved back for the next shot.
            roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

            // This single short wait is all the time the flash stays on screen.
            yield return waitsec_005;

            // Hides the flash by moving it to x -800. Every rocket and rocket variant uses these
            // same show and hide positions.
            friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);                     
         }

         // Speed level 1 adds nothing, and each level above it adds 0.03. For example, item speed
         // 0.05 at level 3 gives 0.05 + 2 × 0.03 = 0.11.
         float friend_3_final_speed = game_manager.item_friend_3_speed + ((game_manager.item_friend_3_speed_level - 1) * 0.03f);
         // The wait is reload × (1 − all_speed_level − final speed). With reload 2,
         // all_speed_level 0.1 and final speed 0.11, it is 2 − (0.2 + 0.22) = 1.58. If the two
         // factors add up to 1 or more, the wait is zero or negative, and the fixed waits below
         // become the whole gap between passes.
         yield return new WaitForSeconds(game_manager.friend_3_reload - ((game_manager.friend_3_reload * game_manager.all_speed_level) + (game_manager.friend_3_reload * friend_3_final_speed)));

         // These three fixed waits come on top of the reload and are not shortened by upgrades, so
         // they set a minimum spacing between passes.
         yield return waitsec_03;
         yield return waitsec_03;
         yield return waitsec_03;
      }   
   }

   /// <summary>
   /// Runs one launch of the second rocket. It mirrors a pass of friend_3_active but keeps its own
   /// position, offset and busy flag, so it can fly while the main rocket is in the air. If the
   /// boss is dying or this rocket is already in flight, the coroutine ends at once without
   /// yielding.
   /// </summary>
   public IEnumerator roket_2_fire_act() {
      //불꽃 초기화
      if (boss_script.boss_dead_ing == false && roket_2_fire == false) {

         // Only this rocket's own progress is reset. The main rocket's roket_x_pos is left alone.
         roket_2_x_pos = 0;
         // This sets the same shared flag the main loop checks. Starting this rocket therefore
         // also stops friend_3_active from firing until the flag is cleared elsewhere.
         friend_3_fire = true;                  
         friend_3_ani_count = 0;                  
         // This gives a vertical offset from -80 to 79, since the integer Random.Range leaves out
         // its upper bound. The extra rockets spread over a much wider band than the main rocket's
         // first random value.
         roket_2_ran_y_2 = UnityEngine.Random.Range(-80, 80);
         
         //로켓 위치를 아이템 위치로
         roket_obj_2.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         //로켓 발사            
         roket_2_fire = true;

         // Shares the single shell-casing renderer with every other rocket. Launches that overlap
         // restart the same frame sequence on that renderer.
         StartCoroutine(friend_3_bullet());

         // This is the same flight time as the main rocket, so the sound and flash below line up
         // with those of a main-rocket shot started at the same moment.
         yield return waitsec_1;
         yield return waitsec_03;

         sound_script.sound_singleton.friend_3_shot_play();
         // This is the same flash object every rocket uses. An overlapping launch can hide it
         // early by moving it to x -800.
         friend_3_fire_obj.transform.position = new Vector3(50,-50,0);
         
         // Unlike the main rocket, there is no separate "in flight" flag to lower here.
         // roket_2_fire stays raised until the very end.
         roket_2_smoke_bool = true;

         // Moves rocket 2 away to 1000 units left of the character, off screen, keeping its
         // current height and depth.
         roket_obj_2.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         yield return waitsec_005;

         friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);   

         // The busy flag is cleared only after the flash is hidden. A second call made at any
         // point during the launch, about the two waits plus one short wait, is ignored instead of
         // queued.
         roket_2_fire = false;                                                       
      }
   }

   /// <summary>
   /// Runs one launch of rocket 3. It follows roket_2_fire_act step by step, using rocket 3's
   /// object, position, random offset and busy flag.
   /// </summary>
   public IEnumerator roket_3_fire_act() {
      //불꽃 초기화
      if (boss_script.boss_dead_ing == false && roket_3_fire == false) {

         // Resets only rocket 3's progress, so other rockets already in flight keep their
         // positions.
         roket_3_x_pos = 0;
         // Raises the shared character flag, which also pauses the main rocket loop.
         friend_3_fire = true;                  
         friend_3_ani_count = 0;
         // Integer Random.Range excludes its upper bound, so the offset falls between -80 and 79.
         roket_3_ran_y_2 = UnityEngine.Random.Range(-80, 80);
         
         //로켓 위치를 아이템 위치로
         roket_obj_3.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         //로켓 발사            
         roket_3_fire = true;

         // Shell-casing frames play on the shared renderer alongside this launch.
         StartCoroutine(friend_3_bullet());

         yield return waitsec_1;
         yield return waitsec_03;

         sound_script.sound_singleton.friend_3_shot_play();
         friend_3_fire_obj.transform.position = new Vector3(50,-50,0);
         
         // Starts rocket 3's smoke through its own flag, and only after the flight wait.
         roket_3_smoke_bool = true;

         // Moves rocket 3 out of view, to 1000 units left of the character.
         roket_obj_3.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         yield return waitsec_005;

         friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);   

         // Clearing the flag last keeps repeat calls from restarting rocket 3 in the middle of a
         // launch.
         roket_3_fire = false;                                                       
      }
   }
   
   /// <summary>
   /// Runs one launch of rocket 4. It follows the same steps and order as roket_2_fire_act, using
   /// rocket 4's own fields.
   /// </summary>
   public IEnumerator roket_4_fire_act() {
      //불꽃 초기화
      if (boss_script.boss_dead_ing == false && roket_4_fire == false) {

         // Only rocket 4's progress returns to the launcher.
         roket_4_x_pos = 0;
         friend_3_fire = true;                  
         friend_3_ani_count = 0;                  
         // The offset falls between -80 and 79, because the upper bound is excluded.
         roket_4_ran_y_2 = UnityEngine.Random.Range(-80, 80);
         
         //로켓 위치를 아이템 위치로
         roket_obj_4.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         //로켓 발사            
         roket_4_fire = true;

         // Plays the shared shell-casing animation for this launch.
         StartCoroutine(friend_3_bullet());

         yield return waitsec_1;
         yield return waitsec_03;

         sound_script.sound_singleton.friend_3_shot_play();
         friend_3_fire_obj.transform.position = new Vector3(50,-50,0);
         
         roket_4_smoke_bool = true;

         // Moves rocket 4 off to the left, out of view.
         roket_obj_4.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         yield return waitsec_005;

         friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);   

         // From this point, rocket 4 can be launched again.
         roket_4_fire = false;                                                       
      }
   }

   /// <summary>
   /// Runs one launch of rocket 5, the same sequence as the other numbered rockets, using rocket
   /// 5's fields.
   /// </summary>
   public IEnumerator roket_5_fire_act() {
      //불꽃 초기화
      if (boss_script.boss_dead_ing == false && roket_5_fire == false) {

         // Resets rocket 5's own progress. The other rockets are not affected.
         roket_5_x_pos = 0;
         friend_3_fire = true;                  
         friend_3_ani_count = 0;                                    
         // Random offset from -80 to 79 for rocket 5's path.
         roket_5_ran_y_2 = UnityEngine.Random.Range(-80, 80);
         
         //로켓 위치를 아이템 위치로
         roket_obj_5.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         //로켓 발사            
         roket_5_fire = true;

         StartCoroutine(friend_3_bullet());

         yield return waitsec_1;
         yield return waitsec_03;

         sound_script.sound_singleton.friend_3_shot_play();
         friend_3_fire_obj.transform.position = new Vector3(50,-50,0);
         
         roket_5_smoke_bool = true;

         // Moves rocket 5 off to the left, out of view.
         roket_obj_5.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         yield return waitsec_005;

         friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);   

         // Clears the busy flag last, so rocket 5 can be launched again only after this launch has
         // completed.
         roket_5_fire = false;                                                       
      }
   }

   /// <summary>
   /// Runs one launch of rocket 6, the same sequence as the other numbered rockets, using rocket
   /// 6's fields.
   /// </summary>
   public IEnumerator roket_6_fire_act() {
      //불꽃 초기화
      if (boss_script.boss_dead_ing == false && roket_6_fire == false) {

         roket_6_x_pos = 0;
         friend_3_fire = true;                  
         friend_3_ani_count = 0;                                                
         // Random offset from -80 to 79, with the upper bound excluded.
         roket_6_ran_y_2 = UnityEngine.Random.Range(-80, 80);
         
         //로켓 위치를 아이템 위치로
         roket_obj_6.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         //로켓 발사            
         roket_6_fire = true;

         StartCoroutine(friend_3_bullet());

         yield return waitsec_1;
         yield return waitsec_03;

         sound_script.sound_singleton.friend_3_shot_play();
         friend_3_fire_obj.transform.position = new Vector3(50,-50,0);
         
         roket_6_smoke_bool = true;

         // Moves rocket 6 off to the left, out of view.
         roket_obj_6.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         yield return waitsec_005;

         friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);   

         // Clears the busy flag, so rocket 6 can be launched again.
         roket_6_fire = false;                                                       
      }
   }

   /// <summary>
   /// Runs one launch of rocket 7, the same sequence as the other numbered rockets, using rocket
   /// 7's fields.
   /// </summary>
   public IEnumerator roket_7_fire_act() {
      //불꽃 초기화
      if (boss_script.boss_dead_ing == false && roket_7_fire == false) {

         roket_7_x_pos = 0;
         friend_3_fire = true;                  
         friend_3_ani_count = 0;                                                
         // Random offset from -80 to 79, with the upper bound excluded.
         roket_7_ran_y_2 = UnityEngine.Random.Range(-80, 80);
         
         //로켓 위치를 아이템 위치로
         roket_obj_7.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         //로켓 발사            
         roket_7_fire = true;

         StartCoroutine(friend_3_bullet());

         yield return waitsec_1;
         yield return waitsec_03;

         sound_script.sound_singleton.friend_3_shot_play();
         friend_3_fire_obj.transform.position = new Vector3(50,-50,0);
         
         roket_7_smoke_bool = true;

         // Moves rocket 7 off to the left, out of view.
         roket_obj_7.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z); 

         yield return waitsec_005;

         friend_3_fire_obj.transform.position = new Vector3(-800,-50,0);   

         // Clears the busy flag, so rocket 7 can be launched again.
         roket_7_fire = false;                                                       
      }
   }

   /// <summary>
   /// Plays the shell-casing effect: makes the renderer visible, steps through sprite frames 0 to
   /// 12 with one short wait each, then hides it again. sprite_img must hold at least 13 sprites.
   /// Every rocket launch starts this on the same renderer, so overlapping runs interleave their
   /// frames, and the first run to finish hides the effect for all of them.
   /// </summary>
   public IEnumerator friend_3_bullet() {
      //탄피 나타나게
      friend_3_bullet_effect_SpriteRenderer.color = color_1;
      // Sets frame 0 right after the renderer is made visible, so the first visible frame is never
      // a sprite left over from the last run.
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[0];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[1];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[2];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[3];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[4];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[5];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[6];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[7];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[8];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[9];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[10];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[11];
      yield return waitsec_003;
      friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[12];
      yield return waitsec_003;    

      // The effect is hidden by switching to color_0, not by deactivating the object, so the next
      // call only has to switch the color back.
      friend_3_bullet_effect_SpriteRenderer.color = color_0;
   }

   /// <summary>
   /// Drives the bomb thrower in the same way friend_3_active drives the rockets. It shows the
   /// character, waits one full reload, then loops forever, throwing the main bomb whenever the
   /// boss is not dying and friend_4_fire is clear.
   /// </summary>
   public IEnumerator friend_4_active() {
      //인형 소환
      friend_4_obj.SetActive(true);

      // The first throw waits a full reload, with no speed reduction.
      yield return new WaitForSeconds(game_manager.friend_4_reload); 

      while(true) {
         // As in the rocket loop, friend_4_fire is raised here and never cleared in this method.
         // Later passes only wait until the flag is cleared elsewhere.
         if (boss_script.boss_dead_ing == false && friend_4_fire == false) {
            friend_4_fire = true;
            // Restarts the shared throwing animation from its first frame.
            friend_4_ani_count = 0;      
         
            //폭탄 장전
            bomb_obj_Rigidbody2D.gravityScale = 60;
            
            // Places the bomb at the character's x and y with depth -100. The bomb always starts
            // from the thrower, whatever lane it aims for.
            bomb_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
            // Integer Random.Range(0, 3) gives 0, 1 or 2. The value picks one of three lanes, and
            // each lane has its own target height, smoke position and flash position.
            friend_4_fire_y_pos = UnityEngine.Random.Range(0, 3);
            
            // Lane 1 is the highest, with target y 50.
            if (friend_4_fire_y_pos == 1) {
               target_bomb_y_pos = 50;               
               bomb_smoke_obj.transform.position = new Vector3(0, 25, 114);   
            }
            else if (friend_4_fire_y_pos == 2) {               
               // Lane 2 is the lowest, with target y -150. Each lane places its smoke at its own
               // fixed point.
               bomb_smoke_obj.transform.position = new Vector3(15, -170, -75);  
               target_bomb_y_pos = -150;
            }
            else {               
               // Lane 0 falls to this else branch and sits in the middle, with target y -50.
               bomb_smoke_obj.transform.position = new Vector3(10, -60, 55);     
               target_bomb_y_pos = -50;
            }
            // The bomb is thrown up and to the right, and the gravity scale of 60 set just above
            // pulls it back down during the wait below.
            bomb_obj_Rigidbody2D.velocity = new Vector2(100, 400);
            
            // The target x stays at 0 while the bomb is in flight. After the shot it is moved to
            // -1000.
            target_bomb_x_pos = 0;
            // The main bomb's flight takes both waits. The numbered bombs wait only the second
            // one, so they go off sooner.
            yield return waitsec_03;
            yield return waitsec_1;

            //폭탄 발사
            sound_script.sound_singleton.friend_4_shot_play();
            // After the shot, the target moves off screen to x -1000 at the thrower's height,
            // matching where the bomb itself is put below.
            target_bomb_x_pos = -1000;
            target_bomb_y_pos = friend_4_obj.transform.position.y;
            
            bomb_obj_Rigidbody2D.mass = 0;            
            
            // Gravity and velocity are both zeroed before the bomb is moved away, so the parked
            // body does not keep falling or drifting from its parking spot.
            bomb_obj_Rigidbody2D.gravityScale = 0;
            bomb_obj_Rigidbody2D.velocity = new Vector2(0, 0);

            // Parks the bomb 1000 units to the left, off screen, at the thrower's height and depth
            // -100.
            bomb_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
            
            // Starts the smoke animation at the lane position chosen before the flight, alongside
            // the flash below.
            StartCoroutine(bomb_smoke_act());            

            // The flash is placed by the same lane value as the smoke. This field is read again
            // after two yields, and only this loop writes it here. The numbered bombs use a local
            // lane value instead.
            if (friend_4_fire_y_pos == 1) {
               friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);   
            }
            else if (friend_4_fire_y_pos == 2) {
               friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);  
            }
            else {
               friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);   
            }
            // This single short wait is all the time the flash is visible.
            yield return waitsec_005;

            // Hides the flash at the shared off-screen spot that every rocket and bomb uses.
            friend_4_fire_obj.transform.position = new Vector3(-800,-50,0);             
         }
         // Uses the same formula as the rocket loop. Level 1 adds nothing, and each level above
         // adds 0.03 to the item speed.
         float friend_4_final_speed = game_manager.item_friend_4_speed + ((game_manager.item_friend_4_speed_level - 1) * 0.03f);
         // The wait is reload × (1 − all_speed_level − final speed). With reload 3,
         // all_speed_level 0.1 and final speed 0.2, it is 3 − (0.3 + 0.6) = 2.1. If the factors
         // add up to 1 or more, only the fixed wait below remains between passes.
         yield return new WaitForSeconds(game_manager.friend_4_reload - ((game_manager.friend_4_reload * game_manager.all_speed_level) + (game_manager.friend_4_reload * friend_4_final_speed)));

         // This single fixed wait is the minimum gap between bomb passes. It is not shortened by
         // upgrades.
         yield return waitsec_1;
      }
   }

   /// <summary>
   /// Plays the main bomb's smoke. It makes the renderer visible, shows frames 0 to 11 with one
   /// waitsec_005 each, then hides it. sprite_img must hold at least 12 sprites. The numbered
   /// bombs' smoke uses the shorter waitsec_003 per frame.
   /// </summary>
   IEnumerator bomb_smoke_act() {
      bomb_smoke_SpriteRenderer.color = color_1;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[0];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[1];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[2];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[3];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[4];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[5];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[6];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[7];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[8];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[9];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[10];
      yield return waitsec_005;
      bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[11];
      yield return waitsec_005;                                           
      // Hides the smoke by color, leaving the object where it is until the next lane choice moves
      // it.
      bomb_smoke_SpriteRenderer.color = color_0;
   }

   /// <summary>
   /// Runs one throw of extra bomb 1 with its own object, body, targets and smoke. It is gated by
   /// bomb_1_act_bool, so a call made while this bomb is in flight ends at once without yielding.
   /// </summary>
   public IEnumerator bomb_1_fire_act() {
      if (boss_script.boss_dead_ing == false && bomb_1_act_bool == false) {
         // The busy flag goes up first, before any yield, so a second call made later in the same
         // frame already sees it raised.
         bomb_1_act_bool = true;
         // Raises the shared thrower flag, which also holds back the main bomb loop.
         friend_4_fire = true;
         friend_4_ani_count = 0;      
      
         //폭탄 장전
         bomb_1_obj_Rigidbody2D.gravityScale = 60;
         
         // Starts bomb 1 at the thrower's position, depth -100.
         bomb_1_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
         // A local lane value from 0 to 2. It keeps this throw from changing friend_4_fire_y_pos,
         // which friend_4_active reads again after its own yields.
         int ran_y_pos = UnityEngine.Random.Range(0, 3);
         
         if (ran_y_pos == 1) {
            target_bomb_1_y_pos = 50;               
            bomb_1_smoke_obj.transform.position = new Vector3(0, 25, 114);   
         }
         else if (ran_y_pos == 2) {               
            bomb_1_smoke_obj.transform.position = new Vector3(15, -170, -75);  
            target_bomb_1_y_pos = -150;
         }
         else {               
            bomb_1_smoke_obj.transform.position = new Vector3(10, -60, 55);     
            target_bomb_1_y_pos = -50;
         }
         // Throws bomb 1 up and to the right, and the gravity scale of 60 set just above brings it
         // back down.
         bomb_1_obj_Rigidbody2D.velocity = new Vector2(100, 400);
         
         target_bomb_1_x_pos = 0;
         // This flight is a single wait, shorter than the main bomb's two waits.
         yield return waitsec_1;

         //폭탄 발사
         sound_script.sound_singleton.friend_4_shot_play();
         // Moves bomb 1's target to x -1000 at the thrower's height once the shot is done.
         target_bomb_1_x_pos = -1000;
         target_bomb_1_y_pos = friend_4_obj.transform.position.y;
         
         bomb_1_obj_Rigidbody2D.mass = 0;            
         
         // Gravity and velocity are zeroed before parking, so bomb 1 stays still off screen.
         bomb_1_obj_Rigidbody2D.gravityScale = 0;
         bomb_1_obj_Rigidbody2D.velocity = new Vector2(0, 0);

         bomb_1_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
         
         // Plays bomb 1's own smoke at its lane position, without delaying the flash below.
         StartCoroutine(bomb_1_smoke_act());            

         // Uses the same lane-to-flash mapping as the main bomb, on the shared flash object.
         if (ran_y_pos == 1) {
            friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);   
         }
         else if (ran_y_pos == 2) {
            friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);  
         }
         else {
            friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);   
         }
         yield return waitsec_005;

         friend_4_fire_obj.transform.position = new Vector3(-800,-50,0);             
         // Clears the busy flag once the flash is hidden, so bomb 1 can be thrown again.
         bomb_1_act_bool = false;
      }
   }

   /// <summary>
   /// Plays bomb 1's smoke, frames 0 to 11 at waitsec_003 each. sprite_img needs at least 12
   /// entries.
   /// </summary>
   public IEnumerator bomb_1_smoke_act() {
      bomb_1_smoke_SpriteRenderer.color = color_1;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[0];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[1];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[2];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[3];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[4];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[5];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[6];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[7];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[8];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[9];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[10];
      yield return waitsec_003;
      bomb_1_smoke_SpriteRenderer.sprite = bomb_1_smoke_sprite_script.sprite_img[11];
      yield return waitsec_003;                                           
      // Hides bomb 1's smoke by color once the last frame has shown.
      bomb_1_smoke_SpriteRenderer.color = color_0;
   }

   /// <summary>
   /// One throw of extra bomb 2, step for step the same as bomb_1_fire_act, using bomb 2's fields.
   /// </summary>
   public IEnumerator bomb_2_fire_act() {
      if (boss_script.boss_dead_ing == false && bomb_2_act_bool == false) {
         // Raised before the first yield, so repeat calls are ignored until the throw finishes.
         bomb_2_act_bool = true;
         friend_4_fire = true;
         friend_4_ani_count = 0;      
      
         //폭탄 장전
         bomb_2_obj_Rigidbody2D.gravityScale = 60;
         
         bomb_2_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
         // A local lane value from 0 to 2, so the main loop's lane field is left alone.
         int ran_y_pos = UnityEngine.Random.Range(0, 3);
         
         if (ran_y_pos == 1) {
            target_bomb_2_y_pos = 50;               
            bomb_2_smoke_obj.transform.position = new Vector3(0, 25, 114);   
         }
         else if (ran_y_pos == 2) {               
            bomb_2_smoke_obj.transform.position = new Vector3(15, -170, -75);  
            target_bomb_2_y_pos = -150;
         }
         else {               
            bomb_2_smoke_obj.transform.position = new Vector3(10, -60, 55);     
            target_bomb_2_y_pos = -50;
         }
         // Throws bomb 2 up and to the right, with the gravity scale of 60 set just above.
         bomb_2_obj_Rigidbody2D.velocity = new Vector2(100, 400);
         
         target_bomb_2_x_pos = 0;
         yield return waitsec_1;

         //폭탄 발사
         sound_script.sound_singleton.friend_4_shot_play();
         target_bomb_2_x_pos = -1000;
         target_bomb_2_y_pos = friend_4_obj.transform.position.y;
         
         bomb_2_obj_Rigidbody2D.mass = 0;            
         
         bomb_2_obj_Rigidbody2D.gravityScale = 0;
         // Stops bomb 2's motion before parking it off screen.
         bomb_2_obj_Rigidbody2D.velocity = new Vector2(0, 0);

         bomb_2_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
         
         // Plays bomb 2's smoke at its chosen lane position.
         StartCoroutine(bomb_2_smoke_act());            

         if (ran_y_pos == 1) {
            friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);   
         }
         else if (ran_y_pos == 2) {
            friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);  
         }
         else {
            friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);   
         }
         yield return waitsec_005;

         friend_4_fire_obj.transform.position = new Vector3(-800,-50,0);             
         // Clears the busy flag, so bomb 2 can be thrown again.
         bomb_2_act_bool = false;
      }
   }

   /// <summary>
   /// Plays bomb 2's smoke, 12 frames at waitsec_003 each, then hides it by color.
   /// </summary>
   public IEnumerator bomb_2_smoke_act() {
      bomb_2_smoke_SpriteRenderer.color = color_1;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[0];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[1];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[2];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[3];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[4];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[5];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[6];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[7];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[8];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[9];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[10];
      yield return waitsec_003;
      bomb_2_smoke_SpriteRenderer.sprite = bomb_2_smoke_sprite_script.sprite_img[11];
      yield return waitsec_003;                                           
      bomb_2_smoke_SpriteRenderer.color = color_0;
   }

   /// <summary>
   /// One throw of extra bomb 3, the same sequence as bomb_1_fire_act, using bomb 3's fields.
   /// </summary>
   public IEnumerator bomb_3_fire_act() {
      if (boss_script.boss_dead_ing == false && bomb_3_act_bool == false) {
         bomb_3_act_bool = true;
         friend_4_fire = true;
         friend_4_ani_count = 0;      
      
         //폭탄 장전
         bomb_3_obj_Rigidbody2D.gravityScale = 60;
         
         bomb_3_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
         // A local lane value from 0 to 2 for this throw only.
         int ran_y_pos = UnityEngine.Random.Range(0, 3);
         
         if (ran_y_pos == 1) {
            target_bomb_3_y_pos = 50;               
            bomb_3_smoke_obj.transform.position = new Vector3(0, 25, 114);   
         }
         else if (ran_y_pos == 2) {               
            bomb_3_smoke_obj.transform.position = new Vector3(15, -170, -75);  
            target_bomb_3_y_pos = -150;
         }
         else {               
            bomb_3_smoke_obj.transform.position = new Vector3(10, -60, 55);     
            target_bomb_3_y_pos = -50;
         }
         // Throws bomb 3 up and to the right under gravity scale 60.
         bomb_3_obj_Rigidbody2D.velocity = new Vector2(100, 400);
         
         target_bomb_3_x_pos = 0;
         yield return waitsec_1;

         //폭탄 발사
         sound_script.sound_singleton.friend_4_shot_play();
         target_bomb_3_x_pos = -1000;
         target_bomb_3_y_pos = friend_4_obj.transform.position.y;
         
         bomb_3_obj_Rigidbody2D.mass = 0;            
         
         bomb_3_obj_Rigidbody2D.gravityScale = 0;
         // Stops bomb 3's motion before parking it off screen.
         bomb_3_obj_Rigidbody2D.velocity = new Vector2(0, 0);

         bomb_3_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
         
         // Plays bomb 3's smoke at its lane position.
         StartCoroutine(bomb_3_smoke_act());            

         if (ran_y_pos == 1) {
            friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);   
         }
         else if (ran_y_pos == 2) {
            friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);  
         }
         else {
            friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);   
         }
         yield return waitsec_005;

         friend_4_fire_obj.transform.position = new Vector3(-800,-50,0);             
         // Clears the busy flag, so bomb 3 can be thrown again.
         bomb_3_act_bool = false;
      }
   }

   /// <summary>
   /// Plays bomb 3's smoke, 12 frames at waitsec_003 each, then hides it.
   /// </summary>
   public IEnumerator bomb_3_smoke_act() {
      bomb_3_smoke_SpriteRenderer.color = color_1;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[0];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[1];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[2];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[3];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[4];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[5];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[6];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[7];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[8];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[9];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[10];
      yield return waitsec_003;
      bomb_3_smoke_SpriteRenderer.sprite = bomb_3_smoke_sprite_script.sprite_img[11];
      yield return waitsec_003;                                           
      bomb_3_smoke_SpriteRenderer.color = color_0;
   }

   /// <summary>
   /// One throw of extra bomb 4, the same sequence as bomb_1_fire_act. It starts bomb_4_smoke_act
   /// for its smoke.
   /// </summary>
   public IEnumerator bomb_4_fire_act() {
      if (boss_script.boss_dead_ing == false && bomb_4_act_bool == false) {
         bomb_4_act_bool = true;
         friend_4_fire = true;
         friend_4_ani_count = 0;      
      
         //폭탄 장전
         bomb_4_obj_Rigidbody2D.gravityScale = 60;
         
         bomb_4_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
         // A local lane value from 0 to 2 for bomb 4's throw.
         int ran_y_pos = UnityEngine.Random.Range(0, 3);
         
         if (ran_y_pos == 1) {
            target_bomb_4_y_pos = 50;               
            bomb_4_smoke_obj.transform.position = new Vector3(0, 25, 114);   
         }
         else if (ran_y_pos == 2) {               
            bomb_4_smoke_obj.transform.position = new Vector3(15, -170, -75);  
            target_bomb_4_y_pos = -150;
         }
         else {               
            bomb_4_smoke_obj.transform.position = new Vector3(10, -60, 55);     
            target_bomb_4_y_pos = -50;
         }
         // Throws bomb 4 up and to the right under gravity scale 60.
         bomb_4_obj_Rigidbody2D.velocity = new Vector2(100, 400);
         
         target_bomb_4_x_pos = 0;
         yield return waitsec_1;

         //폭탄 발사
         sound_script.sound_singleton.friend_4_shot_play();
         target_bomb_4_x_pos = -1000;
         target_bomb_4_y_pos = friend_4_obj.transform.position.y;
         
         bomb_4_obj_Rigidbody2D.mass = 0;            
         
         bomb_4_obj_Rigidbody2D.gravityScale = 0;
         // Stops bomb 4's motion before parking it off screen.
         bomb_4_obj_Rigidbody2D.velocity = new Vector2(0, 0);

         bomb_4_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
         
         // Plays bomb 4's smoke at its chosen lane position.
         StartCoroutine(bomb_4_smoke_act());            

         if (ran_y_pos == 1) {
            friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);   
         }
         else if (ran_y_pos == 2) {
            friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);  
         }
         else {
            friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);   
         }
         yield return waitsec_005;

         friend_4_fire_obj.transform.position = new Vector3(-800,-50,0);             
         // Clears the busy flag, so bomb 4 can be thrown again.
         bomb_4_act_bool = false;
      }
   }
}
