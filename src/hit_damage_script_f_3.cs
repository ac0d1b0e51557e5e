/*
 * Shows a floating damage number for each hit and adds that number to game_manager.game_score. A
 * caller sets the static damage_count and then calls hit_damage_view. That method rolls for a
 * critical hit, picks the digit colour, and fills up to six digit sprites on one pooled number
 * object. It then launches the object with a random velocity and starts a coroutine that hides it
 * again. A critical roll also plays a sound, starts a camera shake, flips through the critical
 * sprite frames at one of five preset spots, and starts the boss's hit image coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class hit_damage_script_f_3 : MonoBehaviour
{
    /// <summary>
    /// The single pooled number object. Its Rigidbody2D gives it the launch velocity and the
    /// temporary gravity, and its six child slots hold the ones through hundred-thousands digits.
    /// </summary>
    public GameObject hit_damage_num_1_obj;
    public Rigidbody2D hit_damage_num_1_Rigidbody2D;
    /// <summary>
    /// Each digit slot pairs a renderer with a sprite_script whose sprite_img array is indexed by
    /// the digit value, so every array needs at least ten entries (indices 0 to 9).
    /// </summary>
    public SpriteRenderer  hit_damage_num_1_obj_hit_num_1_SpriteRenderer; public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;
    public SpriteRenderer  hit_damage_num_1_obj_hit_num_10_SpriteRenderer; public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
    public SpriteRenderer  hit_damage_num_1_obj_hit_num_100_SpriteRenderer; public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
    public SpriteRenderer  hit_damage_num_1_obj_hit_num_1000_SpriteRenderer; public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
    public SpriteRenderer  hit_damage_num_1_obj_hit_num_10000_SpriteRenderer; public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
    public SpriteRenderer  hit_damage_num_1_obj_hit_num_100000_SpriteRenderer; public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;

    /// <summary>
    /// Spawn point for the number, set to (250, 100) in Start and reused for every hit.
    /// </summary>
    private float hit_damage_obj_pos_x, hit_damage_obj_pos_y;
    private float pos_ran_x, pos_ran_y; 
    /// <summary>
    /// True while the number is on screen; hit_damage_view shows nothing new until the reset
    /// coroutine clears it.
    /// </summary>
    public bool  hit_damage_num_1_bool;
    private float color_r , color_g, color_b;

    private string player_damage_string;
    /// <summary>
    /// Frame index for the critical flip-book; it starts at 0 and is set back to 0 when the
    /// animation ends.
    /// </summary>
    private int critical_ani_count;

    public GameObject critical_obj;
    public SpriteRenderer critical_SpriteRenderer;
    public sprite_script critical_sprite_script;
    public GameObject camera_obj;
    public boss_script boss_boss_script;



    WaitForSeconds waitsec_03;
    WaitForSeconds waitsec_001;

    Vector3 vector3_111, vector3_131313;
    /// <summary>
    /// color_0 is fully transparent white and hides unused digit slots; color_1 holds the current
    /// hit's digit colour at full alpha.
    /// </summary>
    Color color_0, color_1;

    private int ran;
    private int cri_ran;

    // Use this for initialization
    void Start()
    {
        hit_damage_num_1_bool = false;
        // Hides the critical sprite until a critical roll makes it opaque.
        critical_SpriteRenderer.color = new Color(1, 1, 1, 0f);
        hit_damage_obj_pos_x = 250f;
        hit_damage_obj_pos_y = 100;
        // These WaitForSeconds objects are cached so the coroutines can yield them repeatedly
        // without building new ones.
        waitsec_03 = new WaitForSeconds(0.4f); waitsec_001 = new WaitForSeconds(0.01f);

        vector3_111 = new Vector3(1f, 1f, 1f); vector3_131313 = new Vector3(1.3f, 1.3f, 1.3f);
        color_0 = new Color(1, 1, 1, 0f);
    }
    /// <summary>
    /// Moves the critical sprite to one of five fixed positions and tilts, then plays its frames
    /// once and hides it. The camera shake runs alongside as its own coroutine.
    /// </summary>
    IEnumerator critical_random_pos()
    {
        StartCoroutine(camera_shake());
        // The integer Random.Range excludes its upper bound, so cri_ran is 0 to 4 and exactly one
        // branch below runs.
        cri_ran = Random.Range(0, 5);
        if (cri_ran == 0) { critical_obj.transform.position = new Vector3(185f, 137, critical_obj.transform.position.z); critical_obj.transform.rotation = 
                Quaternion.Euler(new Vector3(0, 0,-20)); }
        else if(cri_ran == 1) { critical_obj.transform.position = new Vector3(105f, 141, critical_obj.transform.position.z); critical_obj.transform.rotation =
                          Quaternion.Euler(new Vector3(0, 0, 11)); }
        else if(cri_ran == 2) { critical_obj.transform.position = new Vector3(250f, 120f, critical_obj.transform.position.z); critical_obj.transform.rotation =
                          Quaternion.Euler(new Vector3(0, 0, -36)); }
        else if(cri_ran == 3) { critical_obj.transform.position = new Vector3(205f, 131, critical_obj.transform.position.z); critical_obj.transform.rotation =
                          Quaternion.Euler(new Vector3(0, 0, -11)); }
        else if(cri_ran == 4) { critical_obj.transform.position = new Vector3(190f, 160, critical_obj.transform.position.z); critical_obj.transform.rotation =
                          Quaternion.Euler(new Vector3(0, 0, 7)); }

        critical_SpriteRenderer.color = new Color(1, 1, 1, 1f);

        // Shows one frame of sprite_img every 0.01 s, then sets the alpha back to 0 and exits. A
        // second critical hit while this loop runs starts another loop that advances the same
        // counter.
        while (true)
        {
            if (critical_ani_count >= critical_sprite_script.sprite_img.Length) { critical_ani_count = 0; critical_SpriteRenderer.color = new Color(1, 1, 1, 0f); break; }
            critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count]; critical_ani_count++;
            yield return waitsec_001;
        }
    }
    /// <summary>
    /// Jolts the camera through eight offsets, one every 0.01 s. Both axes move by -15, +12, -12,
    /// +15, -5, +5, -5, +5, which sum to zero, so the camera ends where it started.
    /// </summary>
    IEnumerator camera_shake()
    {
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 15f, camera_obj.transform.position.y - 15, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 12f, camera_obj.transform.position.y + 12, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 12f, camera_obj.transform.position.y - 12, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 15f, camera_obj.transform.position.y + 15, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5f, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5f, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5f, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5f, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);
        yield return waitsec_001;
    }

    /// <summary>
    /// Damage for the next hit, written by outside code before hit_damage_view is called; it is
    /// shared by every instance because it is static.
    /// </summary>
    public static int damage_count;
    /// <summary>
    /// Rolls for a critical, builds the damage text, and adds it to the score. If no number is
    /// currently shown, it also lays the digits out right-aligned and launches the number.
    /// </summary>
    public void hit_damage_view()
    {
        // Resets the scale each call because a previous critical may have left it at 1.3.
        hit_damage_num_1_obj.transform.localScale = vector3_111;
        // A critical hit happens when ran is 0. For example, with cri_chance 2 and level 1 the
        // bound is 20 - (2 + 0) = 18, so ran is 0 to 17 and a critical comes once in 18 hits on
        // average. Raising either value narrows the range.
        ran = Random.Range(0, 20 - (game_manager.item_friend_3_cri_chance + (game_manager.item_friend_3_cri_chance_level - 1)));
        if (ran == 0)
        {
            color_r = 1; color_g = 0.8f; color_b = 0;
            hit_damage_num_1_obj.transform.localScale = vector3_131313;
            // Critical damage is damage_count times cri_damage, rounded to a whole number. For
            // example, 40 with a cri_damage of 1.5 shows 60.
            player_damage_string = Mathf.Round(hit_damage_script_f_3.damage_count * game_manager.cri_damage).ToString();
            sound_script.sound_singleton.player_shot_critical_play();
            StartCoroutine(critical_random_pos()); StartCoroutine(boss_boss_script.boss_hit_img());
        }
        else { color_r = 1f; color_g = 1; color_b = 1; player_damage_string = hit_damage_script_f_3.damage_count.ToString(); }
        color_1 = new Color(color_r, color_g, color_b, 1f);

        // The score is added before the visibility check, so hits that arrive while a number is
        // already shown still count, and criticals still trigger their effects, even though no new
        // number appears.
        game_manager.game_score += int.Parse(player_damage_string);

        if (hit_damage_num_1_bool == false)
        {
            hit_damage_num_1_obj.SetActive(true);
            // Both Random.Range calls use the integer overload, so x is 100 to 499 and y is 0 to
            // 299.
            pos_ran_x = Random.Range(100, 500);
            pos_ran_y = Random.Range(0, 300);
            hit_damage_num_1_bool = true;
            hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);

            // Each branch picks the digit count from the value's size, shows that many slots in
            // color_1, and hides the rest with color_0. The string is read left to right, so its
            // first character goes to the highest active slot. For example, "472" puts 4 in the
            // hundreds slot, 7 in tens and 2 in ones.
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
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;

                // For a two-digit value like "58", character 1 ("8") fills the ones slot and
                // character 0 ("5") fills the tens slot.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000)
            {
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
            // Launches the number up and to the right: x speed is 200 to 599 and y speed is 400 to
            // 699, from the random offsets above.
            hit_damage_num_1_Rigidbody2D.velocity = new Vector2(100 + pos_ran_x, 400 + pos_ran_y);
        
        {
            StartCoroutine(hit_damage_num_1_Rigidbody2D_re());
        }
        }
      
    }

    /// <summary>
    /// Applies heavy gravity so the launched number arcs back down, waits 0.4 s, then hides the
    /// object. It then zeroes gravity, clears the flag so hit_damage_view can show the next number,
    /// and makes all six digit slots transparent.
    /// </summary>
    IEnumerator hit_damage_num_1_Rigidbody2D_re()
    {
       hit_damage_num_1_Rigidbody2D.gravityScale = 400;
        yield return waitsec_03;
        hit_damage_num_1_obj.SetActive(false);
        // Gravity goes back to 0 so the object does not keep falling while it is inactive.
        hit_damage_num_1_Rigidbody2D.gravityScale = 0;
        hit_damage_num_1_bool = false;


        hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }



}
