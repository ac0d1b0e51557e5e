/*
 * Coroutines for a Unity behaviour that drive helper characters' attacks: bombs 5 to 7 are thrown
 * from friend_4's position into one of three random lanes, smoke sprites play frame by frame,
 * friends 5 to 8 run endless fire loops whose pauses shrink with speed upgrades, and arrows fly
 * briefly before showing a hit effect and a damage number. Each one-shot attack checks
 * boss_script.boss_dead_ing and its own busy flag, sets the flag before its first yield, and
 * clears it only at the end, so a second start during a run does nothing. Between uses a
 * projectile is parked at x = -1000 with gravity, mass and velocity zeroed. Every method here is
 * an iterator, so it must be run through StartCoroutine; the friend loops never exit on their own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class friend_script : MonoBehaviour
{
    /// <summary>
    /// Shows bomb 4's smoke by switching the renderer to color_1, stepping through sprite_img
    /// indices 0 to 11 with one waitsec_003 pause after each, then switching to color_0. The array
    /// must hold at least 12 sprites or the coroutine throws partway through. It runs for twelve
    /// waitsec_003 pauses in all.
    /// </summary>
    public IEnumerator bomb_4_smoke_act()
    {
        bomb_4_smoke_SpriteRenderer.color = color_1;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[0]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[1]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[2]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[3]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[4]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[5]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[6]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[7]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[8]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[9]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[10]; yield return waitsec_003;
        bomb_4_smoke_SpriteRenderer.sprite = bomb_4_smoke_sprite_script.sprite_img[11]; yield return waitsec_003;
        // Reached only after the last frame's pause. If the coroutine is stopped earlier, the
        // renderer keeps color_1 and whatever frame was last set.
        bomb_4_smoke_SpriteRenderer.color = color_0;
    }
    /// <summary>
    /// Throws bomb 5 in an arc for waitsec_1, then parks it, starts its smoke, and flashes the
    /// shared friend_4 fire object in the lane chosen at the start. If the boss is dying or bomb 5
    /// is already in flight, the coroutine ends at once and changes nothing.
    /// </summary>
    public IEnumerator bomb_5_fire_act()
    {
        if (!boss_script.boss_dead_ing && !bomb_5_act_bool)
        {
            // Set before any yield, so a second StartCoroutine in the same frame already sees the
            // bomb as busy.
            bomb_5_act_bool = true;
            // friend_4_fire and friend_4_ani_count are shared by bombs 5, 6 and 7, so any of them
            // restarts friend_4's firing animation from frame 0.
            friend_4_fire = true;
            friend_4_ani_count = 0;
            bomb_5_obj_Rigidbody2D.gravityScale = 60;
            bomb_5_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
            // The integer Random.Range excludes its upper bound, so this gives 0, 1 or 2 with
            // equal odds. Lane 1 aims at y 50, lane 2 at y -150, and 0 falls to the else branch at
            // y -50. The smoke is placed to match each lane.
            int ran_y_pos = Random.Range(0, 3);
            if (ran_y_pos == 1)
            {
                target_bomb_5_y_pos = 50;
                bomb_5_smoke_obj.transform.position = new Vector3(0, 25, 114);
            }
            else if (ran_y_pos == 2)
            {
                bomb_5_smoke_obj.transform.position = new Vector3(15, -170, -75);
                target_bomb_5_y_pos = -150;
            }
            else
            {
                bomb_5_smoke_obj.transform.position = new Vector3(10, -60, 55);
                target_bomb_5_y_pos = -50;
            }
            // With gravityScale 60 set above, this upward launch of (100, 400) gives the thrown
            // arc.
            bomb_5_obj_Rigidbody2D.velocity = new Vector2(100, 400);
            target_bomb_5_x_pos = 0;
            // The bomb flies for this whole pause. The steps after it cut the flight short by
            // parking the bomb, not by testing for a hit.
            yield return waitsec_1;
            sound_script.sound_singleton.friend_4_shot_play();
            // The target fields are reset to the parked spot, and mass, gravity and velocity are
            // zeroed before the teleport so the body does not keep falling while off screen.
            target_bomb_5_x_pos = -1000;
            target_bomb_5_y_pos = friend_4_obj.transform.position.y;
            bomb_5_obj_Rigidbody2D.mass = 0;
            bomb_5_obj_Rigidbody2D.gravityScale = 0;
            bomb_5_obj_Rigidbody2D.velocity = new Vector2(0, 0);
            bomb_5_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
            // The smoke is not awaited. It plays alongside the rest of this coroutine and ends on
            // its own schedule.
            StartCoroutine(bomb_5_smoke_act());
            // The fire flash uses the same ran_y_pos lanes: 1 puts it at y 60, 2 at y -180, and 0
            // at y -80, always at x 50. Bombs 5 to 7 move this same object, so overlapping throws
            // reposition one shared flash.
            if (ran_y_pos == 1)
            {
                friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);
            }
            else if (ran_y_pos == 2)
            {
                friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);
            }
            else
            {
                friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);
            }
            // The flash lasts waitsec_005 before it moves off screen to (-800, -50). The busy flag
            // clears only here, so bomb 5 stays locked for waitsec_1 plus waitsec_005.
            yield return waitsec_005;
            friend_4_fire_obj.transform.position = new Vector3(-800, -50, 0);
            bomb_5_act_bool = false;
        }
    }
    /// <summary>
    /// Same twelve-frame smoke sequence as bomb 4, applied to bomb 5's renderer and sprite list.
    /// Indices 0 to 11 must exist.
    /// </summary>
    public IEnumerator bomb_5_smoke_act()
    {
        bomb_5_smoke_SpriteRenderer.color = color_1;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[0]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[1]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[2]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[3]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[4]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[5]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[6]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[7]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[8]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[9]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[10]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.sprite = bomb_5_smoke_sprite_script.sprite_img[11]; yield return waitsec_003;
        bomb_5_smoke_SpriteRenderer.color = color_0;
    }
    /// <summary>
    /// Same throw, park and flash sequence as bomb 5, but with bomb 6's own rigidbody, smoke,
    /// target fields and busy flag. It shares friend_4's flash object and animation fields with
    /// bombs 5 and 7.
    /// </summary>
    public IEnumerator bomb_6_fire_act()
    {
        if (!boss_script.boss_dead_ing && !bomb_6_act_bool)
        {
            bomb_6_act_bool = true;
            friend_4_fire = true;
            friend_4_ani_count = 0;
            bomb_6_obj_Rigidbody2D.gravityScale = 60;
            bomb_6_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
            // Lanes as in bomb 5: 1 gives target y 50, 2 gives -150, and 0 gives -50.
            int ran_y_pos = Random.Range(0, 3);
            if (ran_y_pos == 1)
            {
                target_bomb_6_y_pos = 50;
                bomb_6_smoke_obj.transform.position = new Vector3(0, 25, 114);
            }
            else if (ran_y_pos == 2)
            {
                bomb_6_smoke_obj.transform.position = new Vector3(15, -170, -75);
                target_bomb_6_y_pos = -150;
            }
            else
            {
                bomb_6_smoke_obj.transform.position = new Vector3(10, -60, 55);
                target_bomb_6_y_pos = -50;
            }
            bomb_6_obj_Rigidbody2D.velocity = new Vector2(100, 400);
            target_bomb_6_x_pos = 0;
            yield return waitsec_1;
            sound_script.sound_singleton.friend_4_shot_play();
            target_bomb_6_x_pos = -1000;
            target_bomb_6_y_pos = friend_4_obj.transform.position.y;
            bomb_6_obj_Rigidbody2D.mass = 0;
            bomb_6_obj_Rigidbody2D.gravityScale = 0;
            bomb_6_obj_Rigidbody2D.velocity = new Vector2(0, 0);
            bomb_6_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
            // Bomb 6's smoke runs in parallel and is not awaited.
            StartCoroutine(bomb_6_smoke_act());
            if (ran_y_pos == 1)
            {
                friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);
            }
            else if (ran_y_pos == 2)
            {
                friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);
            }
            else
            {
                friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);
            }
            yield return waitsec_005;
            friend_4_fire_obj.transform.position = new Vector3(-800, -50, 0);
            // Clearing the flag last keeps bomb 6 unavailable until its flash has been hidden.
            bomb_6_act_bool = false;
        }
    }
    /// <summary>
    /// Twelve-frame smoke for bomb 6, with the same color_1, frames, color_0 pattern and the same
    /// minimum of 12 sprites.
    /// </summary>
    public IEnumerator bomb_6_smoke_act()
    {
        bomb_6_smoke_SpriteRenderer.color = color_1;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[0]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[1]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[2]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[3]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[4]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[5]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[6]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[7]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[8]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[9]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[10]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.sprite = bomb_6_smoke_sprite_script.sprite_img[11]; yield return waitsec_003;
        bomb_6_smoke_SpriteRenderer.color = color_0;
    }
    /// <summary>
    /// Bomb 7 repeats the bomb 5 sequence with its own objects and busy flag. It shares friend_4's
    /// flash, fire flag and animation counter.
    /// </summary>
    public IEnumerator bomb_7_fire_act()
    {
        if (!boss_script.boss_dead_ing && !bomb_7_act_bool)
        {
            bomb_7_act_bool = true;
            friend_4_fire = true;
            friend_4_ani_count = 0;
            bomb_7_obj_Rigidbody2D.gravityScale = 60;
            bomb_7_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);
            // Random.Range(0, 3) yields 0, 1 or 2. Values 1 and 2 choose the upper and lowest
            // lanes, and 0 falls to the middle lane.
            int ran_y_pos = Random.Range(0, 3);
            if (ran_y_pos == 1)
            {
                target_bomb_7_y_pos = 50;
                bomb_7_smoke_obj.transform.position = new Vector3(0, 25, 114);
            }
            else if (ran_y_pos == 2)
            {
                bomb_7_smoke_obj.transform.position = new Vector3(15, -170, -75);
                target_bomb_7_y_pos = -150;
            }
            else
            {
                bomb_7_smoke_obj.transform.position = new Vector3(10, -60, 55);
                target_bomb_7_y_pos = -50;
            }
            bomb_7_obj_Rigidbody2D.velocity = new Vector2(100, 400);
            target_bomb_7_x_pos = 0;
            yield return waitsec_1;
            sound_script.sound_singleton.friend_4_shot_play();
            target_bomb_7_x_pos = -1000;
            target_bomb_7_y_pos = friend_4_obj.transform.position.y;
            bomb_7_obj_Rigidbody2D.mass = 0;
            bomb_7_obj_Rigidbody2D.gravityScale = 0;
            bomb_7_obj_Rigidbody2D.velocity = new Vector2(0, 0);
            bomb_7_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);
            // Bomb 7's smoke is started, not awaited, so the fire flash below appears while it
            // plays.
            StartCoroutine(bomb_7_smoke_act());
            if (ran_y_pos == 1)
            {
                friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);
            }
            else if (ran_y_pos == 2)
            {
                friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);
            }
            else
            {
                friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);
            }
            yield return waitsec_005;
            friend_4_fire_obj.transform.position = new Vector3(-800, -50, 0);
            // Bomb 7 can be thrown again only after this line, waitsec_1 plus waitsec_005 after it
            // started.
            bomb_7_act_bool = false;
        }
    }
    /// <summary>
    /// Twelve-frame smoke for bomb 7, with the same sequence and array-length need as the other
    /// smoke coroutines.
    /// </summary>
    public IEnumerator bomb_7_smoke_act()
    {
        bomb_7_smoke_SpriteRenderer.color = color_1;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[0]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[1]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[2]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[3]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[4]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[5]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[6]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[7]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[8]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[9]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[10]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.sprite = bomb_7_smoke_sprite_script.sprite_img[11]; yield return waitsec_003;
        bomb_7_smoke_SpriteRenderer.color = color_0;
    }
    /// <summary>
    /// Shows friend 5 and waits one unscaled friend_5_reload, then loops forever. Each pass fires
    /// once if allowed and then waits a reload that speed upgrades shorten.
    /// </summary>
    public IEnumerator friend_5_active()
    {
        friend_5_obj.SetActive(true);
        yield return new WaitForSeconds(game_manager.friend_5_reload);
        while (true)
        {
            // When the boss is dying the shot is skipped, but the loop still waits and clears the
            // flag, so it keeps polling at the reload rate.
            if (!boss_script.boss_dead_ing && !friend_5_fire)
            {
                friend_5_fire = true;
                friend_5_ani_count = 0;
                // friend_5_fire_shot is called directly, not started as a coroutine, so its work
                // happens before the sound plays.
                friend_5_fire_shot();
                sound_script.sound_singleton.friend_5_shot_play();
                yield return waitsec_03; yield return waitsec_03;
            }
            // The item bonus rises by 0.03 for each item level above 1. For example, a base of 0.1
            // at level 3 gives 0.1 + 2 * 0.03 = 0.16.
            float friend_5_final_speed = game_manager.item_friend_5_speed + (game_manager.item_friend_5_speed_level - 1) * 0.03f;
            // The wait works out to reload * (1 - all_speed_level - final speed). With reload 2,
            // all_speed_level 0.1 and final speed 0.16, that is 2 * 0.74 = 1.48 seconds. The wait
            // shrinks toward zero as the two bonuses together approach 1.
            yield return new WaitForSeconds(game_manager.friend_5_reload - (game_manager.friend_5_reload * game_manager.all_speed_level + game_manager.friend_5_reload * friend_5_final_speed));
            // The flag clears before the two trailing waitsec_03 pauses, so the next pass's check
            // finds it false.
            friend_5_fire = false;
            yield return waitsec_03; yield return waitsec_03;
        }
    }
    /// <summary>
    /// Shows friend 6 and waits one unscaled reload, then loops forever. Each pass starts two
    /// friend_6_fire_shot coroutines one waitsec_03 apart and then waits a speed-scaled reload.
    /// </summary>
    public IEnumerator friend_6_active()
    {
        friend_6_obj.SetActive(true);
        yield return new WaitForSeconds(game_manager.friend_6_reload);
        while (true)
        {
            if (!boss_script.boss_dead_ing && !friend_6_fire)
            {
                friend_6_fire = true;
                friend_6_ani_count = 0;
                sound_script.sound_singleton.friend_6_shot_play();
                // Both shots are started, not awaited, so each can still be running while the loop
                // moves on.
                StartCoroutine(friend_6_fire_shot());
                yield return waitsec_03; 
                StartCoroutine(friend_6_fire_shot());
            }
            // Both friend 6's sprite and its bullet effect go back to frame 0 on every pass,
            // whether or not a shot was fired this time.
            friend_6_SpriteRenderer.sprite = friend_6_sprite_script.sprite_img[0];
            friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[0];
            // Same bonus formula as friend 5: the item speed plus 0.03 for each item level above
            // 1.
            float friend_6_final_speed = game_manager.item_friend_6_speed + (game_manager.item_friend_6_speed_level - 1) * 0.03f;
            yield return new WaitForSeconds(game_manager.friend_6_reload - (game_manager.friend_6_reload * game_manager.all_speed_level + game_manager.friend_6_reload * friend_6_final_speed));
            // Unlike friend 5, the flag clears only after three more waitsec_03 pauses, which adds
            // to the gap between volleys.
            yield return waitsec_03; yield return waitsec_03; yield return waitsec_03;
            friend_6_fire = false;
        }
    }
    /// <summary>
    /// Shows friend 7 and loops forever. Each pass first waits the unscaled friend_7_reload, so
    /// this loop, unlike the others, gets no speed-upgrade scaling.
    /// </summary>
    public IEnumerator friend_7_active()
    {
        friend_7_obj.SetActive(true);
        while (true)
        {
            yield return new WaitForSeconds(game_manager.friend_7_reload);
            if (!boss_script.boss_dead_ing)
            {
                // Each of the four effect counters gets a random start from 0 to 14, because the
                // integer Range excludes 15.
                friend_7_bullet_effect_1_ani_count = Random.Range(0, 15);
                friend_7_bullet_effect_2_ani_count = Random.Range(0, 15);
                friend_7_bullet_effect_3_ani_count = Random.Range(0, 15);
                friend_7_bullet_effect_4_ani_count = Random.Range(0, 15);
                // The electric attack runs only if at least one of the ten zombie objects has x
                // below -100. Otherwise the pass does nothing and the loop waits another reload.
                if (zombie_1_1.transform.position.x < -100 || zombie_1_2.transform.position.x < -100 ||
                    zombie_2_1.transform.position.x < -100 || zombie_2_2.transform.position.x < -100 ||
                    zombie_3_1.transform.position.x < -100 || zombie_3_2.transform.position.x < -100 ||
                    zombie_4_1.transform.position.x < -100 || zombie_4_2.transform.position.x < -100 ||
                    zombie_5_1.transform.position.x < -100 || zombie_5_2.transform.position.x < -100)
                {
                    // The four elect alphas turn on one after another, waitsec_01 apart. The elect
                    // object sits at (-110, 0, 0) for waitsec_005 and is then parked at x -1000,
                    // and the alphas turn off again in order 1 to 4. The whole sequence adds six
                    // waitsec_01 pauses and one waitsec_005 before the next reload wait.
                    friend_7_fire = true;
                    friend_7_elect_1_alpha = 1;
                    yield return waitsec_01;
                    friend_7_elect_2_alpha = 1;
                    sound_script.sound_singleton.elect_sound_play();
                    yield return waitsec_01;
                    friend_7_elect_3_alpha = 1;
                    sound_script.sound_singleton.elect_sound_play();
                    friend_7_elect_obj.transform.position = new Vector3(-110, 0, 0);
                    yield return waitsec_005;
                    sound_script.sound_singleton.elect_sound_play();
                    friend_7_elect_obj.transform.position = new Vector3(-1000, 0, 0);
                    friend_7_elect_4_alpha = 1;
                    yield return waitsec_01;
                    sound_script.sound_singleton.elect_sound_play();
                    friend_7_elect_1_alpha = 0;
                    yield return waitsec_01;
                    friend_7_elect_2_alpha = 0;
                    yield return waitsec_01;
                    friend_7_elect_3_alpha = 0;
                    yield return waitsec_01;
                    friend_7_elect_4_alpha = 0;
                }
            }
        }
    }
    /// <summary>
    /// Shows friend 8 and waits one unscaled reload, then loops forever. Each allowed pass starts
    /// an arrow_fly coroutine, and its pauses shrink with the item speed bonus.
    /// </summary>
    public IEnumerator friend_8_active()
    {
        friend_8_obj.SetActive(true);
        yield return new WaitForSeconds(game_manager.friend_8_reload);
        while (true)
        {
            if (!boss_script.boss_dead_ing && !friend_8_fire)
            {
                friend_8_fire = true;
                friend_8_ani_count = 0;
                sound_script.sound_singleton.friend_8_shot_play();
                // arrow_fly is not awaited. The two waitsec_03 pauses here overlap with the
                // arrow's flight.
                StartCoroutine(arrow_fly());
                yield return waitsec_03; yield return waitsec_03;
            }
            // The item speed bonus grows by 0.03 for each item level above 1, and the reload is
            // cut by the share all_speed_level + final speed, as for friend 5.
            float friend_8_final_speed = game_manager.item_friend_8_speed + (game_manager.item_friend_8_speed_level - 1) * 0.03f;
            yield return new WaitForSeconds(game_manager.friend_8_reload - (game_manager.friend_8_reload * game_manager.all_speed_level + game_manager.friend_8_reload * friend_8_final_speed));
            yield return waitsec_03;
            // The flag clears after one extra waitsec_03, later than friend 5 and sooner than
            // friend 6.
            friend_8_fire = false;
        }
    }
    /// <summary>
    /// Launches the shared arrow from 20 units above friend 8, tilts it over ten short steps, shows
    /// a hit effect where it ends up, parks it, and then shows friend 8's damage number. The tilt
    /// starts at +10 degrees and ten -1 steps follow, so the arrow ends at its starting rotation.
    /// </summary>
    IEnumerator arrow_fly()
    {
        arrow_obj.transform.Rotate(0, 0, 10);
        target_arrow_x_pos = 0;
        target_arrow_y_pos = Random.Range(-100, 100);
        arrow_obj_Rigidbody2D.gravityScale = 60;
        // From boss_set_now 4 up, the horizontal speed is drawn from 1200 to 2999. Below that it
        // is drawn from 800 to 1199. The vertical speed is always 400, with gravityScale 60.
        if (boss_script.boss_set_now >= 4)
        {
            arrow_obj_Rigidbody2D.velocity = new Vector2(Random.Range(1200, 3000), 400);
        }
        else
        {
            arrow_obj_Rigidbody2D.velocity = new Vector2(Random.Range(800, 1200), 400);
        }
        // Velocity is set before this teleport. Setting a transform position does not clear a
        // Rigidbody2D's velocity.
        arrow_obj.transform.position = new Vector3(friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        // The hit position is read before the arrow is parked, so the effect appears 100 units to
        // the right of where the arrow was after its ten waitsec_003 steps. Both coordinates are
        // written before hit_effect_view is called.
        hit_effect_script.hit_effect_pos_x = arrow_obj.transform.position.x + 100;
        hit_effect_script.hit_effect_pos_y = arrow_obj.transform.position.y;
        hit_effect_hit_effect_script.hit_effect_view();
        target_arrow_x_pos = -1000;
        target_arrow_y_pos = friend_8_obj.transform.position.y;
        arrow_obj_Rigidbody2D.mass = 0;
        arrow_obj_Rigidbody2D.gravityScale = 0;
        arrow_obj_Rigidbody2D.velocity = new Vector2(0, 0);
        arrow_obj.transform.position = new Vector3(-1000, friend_8_obj.transform.position.y, -100);
        // Base damage is round(0.7 * L * L + 5 * L) for friend_8_level L. For example, L = 3 gives
        // 6.3 + 15 = 21.3, which rounds to 21.
        int friend_8_damage = (int)Mathf.Round(game_manager.friend_8_level * game_manager.friend_8_level * 0.7f + game_manager.friend_8_level * 5);
        // Item multiplier rises by 0.05 per item level above 1.
        float frient_8_item_damage = game_manager.item_friend_8_damage + (game_manager.item_friend_8_damage_level - 1) * 0.05f;
        // Each boss_count adds 10% of base damage plus 0.3, and the sum is scaled by the item
        // multiplier. With base 21, boss_count 2 and multiplier 1.0: 21 + 4.2 + 0.6 = 25.8, which
        // rounds to 26.
        int real_damage_friend_8 = (int)Mathf.Round((friend_8_damage + friend_8_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * frient_8_item_damage);
        // Each reward multiplier is applied and rounded on its own, so rounding happens at every
        // stage rather than once at the end. Mathf.Round sends exact .5 values to the even
        // integer.
        real_damage_friend_8 = (int)Mathf.Round(real_damage_friend_8 * game_manager.reward_all_damage);
        real_damage_friend_8 = (int)Mathf.Round(real_damage_friend_8 * game_manager.reward_dna_plus);
        // gift_damage must be an integer type for this compound multiply to compile on an int.
        real_damage_friend_8 *= game_manager.gift_damage;
        // The amount is stored before hit_damage_view is called, so the number shown belongs to
        // this arrow.
        hit_damage_script_f_8.damage_count = real_damage_friend_8;
        hit_damage_num_hit_damage_script_f_8.hit_damage_view();
    }
    /// <summary>
    /// One-shot trigger for arrow 1. It returns at once if the boss is dying or arrow 1 is still
    /// flying. It sets friend_8_fire but does not clear it, and the busy flag is cleared only by
    /// arrow_1_fly.
    /// </summary>
    public IEnumerator arrow_1_active()
    {
        if (!boss_script.boss_dead_ing && !arrow_1_act_bool)
        {
            arrow_1_act_bool = true;
            friend_8_fire = true;
            friend_8_ani_count = 0;
            sound_script.sound_singleton.friend_8_shot_play();
            // arrow_1_fly runs alone, so the two pauses after it delay only the end of this
            // trigger coroutine.
            StartCoroutine(arrow_1_fly());
            yield return waitsec_03; yield return waitsec_03;
        }
    }
    /// <summary>
    /// Same launch, tilt, hit-effect and parking sequence as arrow_fly, but using arrow 1's own
    /// objects and target fields. Damage comes from hit_damage_view_player_8 instead of the inline
    /// formula.
    /// </summary>
    IEnumerator arrow_1_fly()
    {
        arrow_1_obj.transform.Rotate(0, 0, 10);
        target_arrow_1_x_pos = 0;
        target_arrow_1_y_pos = Random.Range(-100, 100);
        arrow_1_obj_Rigidbody2D.gravityScale = 60;
        if (boss_script.boss_set_now >= 4)
        {
            arrow_1_obj_Rigidbody2D.velocity = new Vector2(Random.Range(1200, 3000), 400);
        }
        else
        {
            arrow_1_obj_Rigidbody2D.velocity = new Vector2(Random.Range(800, 1200), 400);
        }
        arrow_1_obj.transform.position = new Vector3(friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_1_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        hit_effect_script.hit_effect_pos_x = arrow_1_obj.transform.position.x + 100;
        hit_effect_script.hit_effect_pos_y = arrow_1_obj.transform.position.y;
        hit_effect_hit_effect_script.hit_effect_view();
        target_arrow_1_x_pos = -1000;
        target_arrow_1_y_pos = friend_8_obj.transform.position.y;
        arrow_1_obj_Rigidbody2D.mass = 0;
        arrow_1_obj_Rigidbody2D.gravityScale = 0;
        arrow_1_obj_Rigidbody2D.velocity = new Vector2(0, 0);
        arrow_1_obj.transform.position = new Vector3(-1000, friend_8_obj.transform.position.y, -100);
        hit_damage_view_player_8();
        // The busy flag clears only after the arrow is parked and damage is shown. If this
        // coroutine is stopped earlier, the flag stays true and arrow_1_active does nothing after
        // that.
        arrow_1_act_bool = false;
    }
    /// <summary>
    /// One-shot trigger for arrow 2, the same as arrow 1 but guarded by arrow_2_act_bool. It also
    /// resets friend 8's firing animation through friend_8_ani_count.
    /// </summary>
    public IEnumerator arrow_2_active()
    {
        if (!boss_script.boss_dead_ing && !arrow_2_act_bool)
        {
            arrow_2_act_bool = true;
            friend_8_fire = true;
            friend_8_ani_count = 0;
            sound_script.sound_singleton.friend_8_shot_play();
            StartCoroutine(arrow_2_fly());
            yield return waitsec_03; yield return waitsec_03;
        }
    }
    /// <summary>
    /// Arrow 2's flight: the horizontal speed depends on boss_set_now, the arrow tilts by a net
    /// zero over ten waitsec_003 steps, then the hit effect shows and the arrow is parked.
    /// </summary>
    IEnumerator arrow_2_fly()
    {
        arrow_2_obj.transform.Rotate(0, 0, 10);
        target_arrow_2_x_pos = 0;
        target_arrow_2_y_pos = Random.Range(-100, 100);
        arrow_2_obj_Rigidbody2D.gravityScale = 60;
        if (boss_script.boss_set_now >= 4)
        {
            arrow_2_obj_Rigidbody2D.velocity = new Vector2(Random.Range(1200, 3000), 400);
        }
        else
        {
            arrow_2_obj_Rigidbody2D.velocity = new Vector2(Random.Range(800, 1200), 400);
        }
        arrow_2_obj.transform.position = new Vector3(friend_8_obj.transform.position.x, friend_8_obj.transform.position.y + 20, -100);
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        arrow_2_obj.transform.Rotate(0, 0, -1); yield return waitsec_003;
        hit_effect_script.hit_effect_pos_x = arrow_2_obj.transform.position.x + 100;
        hit_effect_script.hit_effect_pos_y = arrow_2_obj.transform.position.y;
        hit_effect_hit_effect_script.hit_effect_view();
        target_arrow_2_x_pos = -1000;
        target_arrow_2_y_pos = friend_8_obj.transform.position.y;
        arrow_2_obj_Rigidbody2D.mass = 0;
        arrow_2_obj_Rigidbody2D.gravityScale = 0;
        arrow_2_obj_Rigidbody2D.velocity = new Vector2(0, 0);
        arrow_2_obj.transform.position = new Vector3(-1000, friend_8_obj.transform.position.y, -100);
        // Damage is shown only after parking, and the busy flag clears last, so arrow_2_active
        // stays blocked for the whole flight.
        hit_damage_view_player_8();
        arrow_2_act_bool = false;
    }
    /// <summary>
    /// One-shot trigger for arrow 3, guarded by arrow_3_act_bool. The flag is set before
    /// arrow_3_fly starts, so repeat calls during the flight do nothing.
    /// </summary>
    public IEnumerator arrow_3_active()
    {
        if (!boss_script.boss_dead_ing && !arrow_3_act_bool)
        {
            arrow_3_act_bool = true;
            friend_8_fire = true;
            friend_8_ani_count = 0;
            sound_script.sound_singleton.friend_8_shot_play();
            StartCoroutine(arrow_3_fly());
            yield return waitsec_03; yield return waitsec_03;
        }
    }
}
