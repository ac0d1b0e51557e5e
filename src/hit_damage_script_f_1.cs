/*
 * Turns each player hit into feedback: hit_damage_view rolls for a critical and converts the
 * static damage_count (rounded after scaling on a critical) into a decimal string. It adds that
 * value to game_manager.game_score and shows it as digit sprites in the first of three number
 * slots whose busy flag is clear. Each claimed slot gets a random velocity and its own coroutine,
 * which applies heavy gravity, then hides and frees the slot 0.3 seconds later. A critical also
 * starts the critical sprite animation, which starts the camera shake, and a boss coroutine. Start
 * must run first, as it builds the cached waits, scales and transparent color.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds three identical number slots. Each slot is a GameObject with a Rigidbody2D and six digit
/// renderers, for the ones place up to the hundred-thousands place. Each renderer is paired with a
/// sprite_script whose sprite_img array is indexed by digit value 0 to 9.
/// </summary>
public class hit_damage_script_f_1 : MonoBehaviour
{
    // --------------------------------------------------------------------------------------------------------------------------------------
    // nomal damage setting

    public GameObject hit_damage_num_1_obj;
    /// <summary>
    /// Receives the launch velocity in hit_damage_view. Its gravityScale is switched between 400
    /// and 0 by hit_damage_num_1_Rigidbody2D_re, so the number rises and then falls under that
    /// gravity.
    /// </summary>
    public Rigidbody2D hit_damage_num_1_Rigidbody2D;
    /// <summary>
    /// Ones-place digit of slot 1. Hidden digits keep their sprite but are given the fully
    /// transparent color_0 instead of being disabled.
    /// </summary>
    public SpriteRenderer hit_damage_num_1_obj_hit_num_1_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_1_sprite_script;
    public SpriteRenderer hit_damage_num_1_obj_hit_num_10_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_10_sprite_script;
    public SpriteRenderer hit_damage_num_1_obj_hit_num_100_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_100_sprite_script;
    public SpriteRenderer hit_damage_num_1_obj_hit_num_1000_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_1000_sprite_script;
    public SpriteRenderer hit_damage_num_1_obj_hit_num_10000_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_10000_sprite_script;
    public SpriteRenderer hit_damage_num_1_obj_hit_num_100000_SpriteRenderer;
    public sprite_script hit_damage_num_1_obj_hit_num_100000_sprite_script;

    /// <summary>
    /// Slot 2 mirrors slot 1 field for field and is used only when slot 1 is busy.
    /// </summary>
    public GameObject hit_damage_num_2_obj;
    public Rigidbody2D hit_damage_num_2_Rigidbody2D;
    public SpriteRenderer hit_damage_num_2_obj_hit_num_1_SpriteRenderer;
    public sprite_script hit_damage_num_2_obj_hit_num_1_sprite_script;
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
    /// Slot 3 mirrors slot 1 and is used only when slots 1 and 2 are both busy. With all three
    /// busy, a hit still scores but shows no number.
    /// </summary>
    public GameObject hit_damage_num_3_obj;
    public Rigidbody2D hit_damage_num_3_Rigidbody2D;
    public SpriteRenderer hit_damage_num_3_obj_hit_num_1_SpriteRenderer;
    public sprite_script hit_damage_num_3_obj_hit_num_1_sprite_script;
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
    /// Spawn point shared by all three slots, set to (250, 100) in Start. Every number starts here
    /// before its velocity carries it away.
    /// </summary>
    private float hit_damage_obj_pos_x;
    private float hit_damage_obj_pos_y;
    /// <summary>
    /// Random offsets, redrawn for each shown number and added to the slot's base velocity. They
    /// are not kept between hits.
    /// </summary>
    private float pos_ran_x;
    private float pos_ran_y;

    /// <summary>
    /// Busy flags. Each is set true when its slot is claimed and cleared by that slot's coroutine
    /// after 0.3 seconds. hit_damage_view picks the first slot whose flag is false.
    /// </summary>
    public bool hit_damage_num_1_bool;
    public bool hit_damage_num_2_bool;
    public bool hit_damage_num_3_bool;

    /// <summary>
    /// Tint for the current hit, packed into color_1 with alpha 1 after the critical roll.
    /// </summary>
    private float color_r;
    private float color_g;
    private float color_b;
    /// <summary>
    /// Damage shown and scored for the current hit, as a decimal string. Each digit sprite is
    /// chosen by parsing one character of it.
    /// </summary>
    private string player_damage_string;
    /// <summary>
    /// Next frame index of the critical animation. It returns to 0 when the animation ends, so the
    /// next critical starts from frame 0. Overlapping criticals advance this same counter.
    /// </summary>
    private int critical_ani_count;
    /// <summary>
    /// A single critical effect object reused for every critical. critical_random_pos moves and
    /// rotates it to one of five preset poses each time.
    /// </summary>
    public GameObject critical_obj;
    public SpriteRenderer critical_SpriteRenderer;
    public sprite_script critical_sprite_script;
    /// <summary>
    /// Camera nudged by camera_shake with relative offsets, so the shake works from wherever the
    /// camera currently is.
    /// </summary>
    public GameObject camera_obj;
    /// <summary>
    /// Used only to start its boss_hit_img coroutine on a critical.
    /// </summary>
    public boss_script boss_boss_script;
    /// <summary>
    /// WaitForSeconds objects cached in Start and reused by every coroutine yield, instead of
    /// creating one per wait.
    /// </summary>
    private WaitForSeconds waitsec_03;
    private WaitForSeconds waitsec_001;
    /// <summary>
    /// Normal and critical number scales. A critical is drawn at 1.3 times the normal size.
    /// </summary>
    private Vector3 vector3_111;
    private Vector3 vector3_131313;
    /// <summary>
    /// color_0 is white with alpha 0 and hides unused digits. color_1 is rebuilt for every hit from
    /// color_r, color_g and color_b.
    /// </summary>
    private Color color_0;
    private Color color_1;
    /// <summary>
    /// Result of the critical roll. Only 0 means a critical.
    /// </summary>
    private int ran;
    /// <summary>
    /// Picks one of the five critical poses, 0 to 4.
    /// </summary>
    private int cri_ran;

    /// <summary>
    /// Damage of the next hit. It is static, so one value is shared by every instance.
    /// hit_damage_view reads it without clearing it, so it must hold the hit's damage when that
    /// method runs.
    /// </summary>
    public static int damage_count;

    /// <summary>
    /// Initialises the slot flags and caches. Without this, hit_damage_view would set the slot
    /// scales from zero vectors and yield on unset waits.
    /// </summary>
    void Start()
    {
        hit_damage_num_1_bool = false;
        hit_damage_num_2_bool = false;
        hit_damage_num_3_bool = false;
        // The critical effect stays invisible until a critical shows it. The animation coroutine
        // sets alpha back to 0 when it finishes.
        critical_SpriteRenderer.color = new Color(1, 1, 1, 0.0f); // 初始化設定場景裡的那個暴擊時的圖影
        // Spawn point for every number slot.
        hit_damage_obj_pos_x = 250;
        hit_damage_obj_pos_y = 100;

        // 0.3 s is how long a number stays visible. 0.01 s is the step between critical frames and
        // between shake moves; in practice each step lasts at least one rendered frame.
        waitsec_03 = new WaitForSeconds(0.3f);
        waitsec_001 = new WaitForSeconds(0.01f);
        vector3_111 = new Vector3(1, 1, 1);
        vector3_131313 = new Vector3(1.3f, 1.3f, 1.3f);
        color_0 = new Color(1, 1, 1, 0); // damage數值燈的color
    }

    /// <summary>
    /// Runs once per critical. It starts the shake and places the effect at a random preset pose.
    /// It then steps through every sprite of critical_sprite_script.sprite_img, one per 0.01 s
    /// wait, and hides the object again.
    /// </summary>
    IEnumerator critical_random_pos() //  暴擊時, damage數值燈的動態
    {
        // 先讓玩家畫面忟晃一下, 再出現暴擊數字 並且以暴擊數字為出現中心點開始撥放暴擊動畫
        StartCoroutine(camera_shake());

        // The int form of Random.Range excludes the upper bound, so cri_ran is 0 to 4 and each
        // pose has a 1 in 5 chance. Every value matches one branch below.
        cri_ran = Random.Range(0, 5);
        if (cri_ran == 0)
        {
            // Each pose sets x and y plus a tilt in degrees about the z axis, and keeps the
            // object's current z.
            critical_obj.transform.position = new Vector3(185, 137, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -20f));
        }
        else if (cri_ran == 1)
        {
            critical_obj.transform.position = new Vector3(105, 141, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 11f));
        }
        else if (cri_ran == 2)
        {
            critical_obj.transform.position = new Vector3(250, 120, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -36f));
        }
        else if (cri_ran == 3)
        {
            critical_obj.transform.position = new Vector3(205, 131, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -11f));
        }
        else if (cri_ran == 4)
        {
            critical_obj.transform.position = new Vector3(190, 160, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 7f));
        }

        // Makes the effect fully visible before the first frame is drawn.
        critical_SpriteRenderer.color = new Color(1, 1, 1, 1);

        // The loop ends only once every frame has been shown. With an empty sprite_img array, it
        // hides the effect on the first pass.
        while (true)
        {
            // Example: with 12 frames, indices 0 to 11 are shown over 12 waits, and the 13th pass
            // reaches this branch.
            if (critical_ani_count >= critical_sprite_script.sprite_img.Length) // 撥完動畫後把透明度調成0
            {
                // Resetting here lets the next critical start again from frame 0.
                critical_ani_count = 0;
                critical_SpriteRenderer.color = new Color(1, 1, 1, 0.0f);

                break;
            }
            else
            {
                // Shows the current frame, then advances the index. The wait below paces the next
                // frame.
                critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count];
                critical_ani_count = critical_ani_count + 1;
            }

            // One frame is shown per wait, so the animation lasts about sprite_img.Length times
            // 0.01 s, or longer at low frame rates.
            yield return waitsec_001;
        }
    }

    /// <summary>
    /// Moves the camera by diagonal offsets of -15, +12, -12, +15, -5, +5, -5 and +5, each followed
    /// by a 0.01 s wait. These sum to 0, so the camera ends where it started if nothing else moved
    /// it meanwhile.
    /// </summary>
    IEnumerator camera_shake()
    {
        // Each step rebuilds the position from the current one and changes only x and y, keeping
        // the camera's z.
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 15, camera_obj.transform.position.y - 15, camera_obj.transform.position.z);

        // Each move is followed by a wait so that the offsets appear on separate frames instead of
        // cancelling out within one.
        yield return waitsec_001;

        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 12, camera_obj.transform.position.y + 12, camera_obj.transform.position.z);

        yield return waitsec_001;

        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 12, camera_obj.transform.position.y - 12, camera_obj.transform.position.z);

        yield return waitsec_001;

        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 15, camera_obj.transform.position.y + 15, camera_obj.transform.position.z);

        yield return waitsec_001;

        // The second half repeats with smaller 5-unit moves, tapering the shake.
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);

        yield return waitsec_001;

        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);

        yield return waitsec_001;

        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 5, camera_obj.transform.position.y - 5, camera_obj.transform.position.z);

        yield return waitsec_001;

        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 5, camera_obj.transform.position.y + 5, camera_obj.transform.position.z);

        yield return waitsec_001;
    }

    /// <summary>
    /// Called once per player hit. The order matters: the critical roll fixes the string, color and
    /// scale, then the score is added, then the first free slot is filled. Every branch below
    /// parses player_damage_string again, so it must hold only decimal digits.
    /// </summary>
    public void hit_damage_view()
    {
        // player每次攻擊時 obj會根據造成的damage數值 把數字顯示在螢幕(時間 0.3秒) 並且每個數值出現的動態也會不一樣
        hit_damage_num_1_obj.transform.localScale = vector3_111;
        // Together with the line above, this resets the scale of all three slots to 1 on every
        // call. A critical number still in flight therefore drops back to normal size when the
        // next hit arrives.
        hit_damage_num_2_obj.transform.localScale = vector3_111;
        hit_damage_num_3_obj.transform.localScale = vector3_111;

        // Random.Range(0, n) excludes n, so the chance is 1 in n, where n = 20 - (cri_chance +
        // cri_chance_level - 1). Example: cri_chance 2 and level 3 give n = 16, a 1 in 16 chance.
        // With cri_chance 0 and level 1, n = 20. When n is 1, every hit is a critical.
        ran = Random.Range(0, 20 - (game_manager.item_friend_1_cri_chance + (game_manager.item_friend_1_cri_chance_level - 1))); // 暴擊機率
        // 20 => 1/20

        if (ran == 0) // 會暴擊時
        {
            // The critical tint is yellow-orange (1, 0.8, 0), and the numbers are drawn at 1.3
            // scale.
            color_r = 1;
            color_g = 0.8f;
            color_b = 0;
            hit_damage_num_1_obj.transform.localScale = vector3_131313;
            hit_damage_num_2_obj.transform.localScale = vector3_131313;
            hit_damage_num_3_obj.transform.localScale = vector3_131313;
            // Example: damage_count 40 and cri_damage 1.5 give 60. Mathf.Round returns the even
            // neighbour for exact halves, so 55.5 becomes 56.
            player_damage_string = Mathf.Round(damage_count * game_manager.cri_damage).ToString(); // damage數值以暴擊來輸出
            sound_script.sound_singleton.player_shot_critical_play(); // 撥「暴擊」聲

            // Started here, so the effect and the shake run alongside the number's flight rather
            // than before it.
            StartCoroutine(critical_random_pos()); // 出現暴擊紅字
            // This boss coroutine runs only on criticals; normal hits do not call it here.
            StartCoroutine(boss_boss_script.boss_hit_img()); // boss受傷害放紅光
        }
        else // 不會暴擊時
        {
            color_r = 1;
            color_g = 1;
            color_b = 1;
            player_damage_string = damage_count.ToString(); // damage數值以一般來輸出
        }
        // Alpha 1 makes every used digit fully opaque.
        color_1 = new Color(color_r, color_g, color_b, 1);
        // The score adds the displayed value, so a critical scores its rounded, scaled damage.
        // This happens before any slot check, so a hit scores even when no slot is free.
        game_manager.game_score = game_manager.game_score + int.Parse(player_damage_string);

        // 一般damage數值有三個 三個數值的最上方的y座標會隨機變動 且三個數值都有時間為0.3秒的重量變動 以及出現後會timeout等0.3秒sec。

        if (hit_damage_num_1_bool == false)
        {
            // Reactivates the slot, which its coroutine deactivated at the end of its last use.
            hit_damage_num_1_obj.SetActive(true);

            // These are integer ranges: the x offset is -20 to 499 and the y offset is 0 to 299.
            // Slot 1's launch velocity is therefore x 80 to 599 and y 400 to 699.
            pos_ran_x = Random.Range(-20, 500);
            pos_ran_y = Random.Range(0, 300);

            // The slot is claimed before its digits are drawn, so the next call within the 0.3 s
            // window goes to slot 2.
            hit_damage_num_1_bool = true; // 是否執行的bool改為ture;
            // Every number restarts from the shared spawn point and keeps the slot's own z.
            hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);

            // Each branch picks the digit count from the parsed value. It shows the places it
            // needs with color_1 and hides the higher places with color_0.
            if (int.Parse(player_damage_string) < 10) // 個位數
            {
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                // A single digit indexes sprite_img directly, so each digit's sprite_script must
                // hold the sprites for 0 to 9 at those indices.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string)];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 10 && int.Parse(player_damage_string) < 100) // 十位數
            {
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                // Character 0 of the string is the most significant digit, so the ones place reads
                // the last character. Example: "47" puts 7 in the ones renderer and 4 in the tens
                // renderer.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100 && int.Parse(player_damage_string) < 1000) // 百位數
            {
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_1;
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_1;
                // Example: "305" gives ones 5, tens 0 and hundreds 3. An inner zero is drawn with
                // sprite 0, not hidden.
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
                // Example: "4372" gives ones 2, tens 7, hundreds 3 and thousands 4.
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
                // Five digits map the same way, from character 4 for the ones place down to
                // character 0.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
            }
            else if (int.Parse(player_damage_string) >= 100000) // 最大到十萬位數
            {
                // This is the top branch. There are only six digit renderers, so it reads
                // characters 0 to 5 of the string.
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
            // The launch velocity is set after the digits. Slot 1 has the highest base rise at
            // 400, slot 2 has 350 and slot 3 has 300, so consecutive numbers fan out at different
            // heights.
            hit_damage_num_1_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 400f + pos_ran_y);
            // The coroutine turns on gravity and frees the slot 0.3 seconds later. Until then,
            // later calls skip this slot.
            StartCoroutine(hit_damage_num_1_Rigidbody2D_re());
        }
        else if (hit_damage_num_2_bool == false) // 第二個數值顯示，跟上面的一樣
        {
            // Same steps as slot 1, reached only while slot 1 is still in flight.
            hit_damage_num_2_obj.SetActive(true);

            pos_ran_x = Random.Range(-20, 500);
            pos_ran_y = Random.Range(0, 300);

            // Claiming slot 2 leaves slot 1's flag as it is. Slot 1 becomes free again when its
            // own coroutine ends, independently of this one.
            hit_damage_num_2_bool = true;
            hit_damage_num_2_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_2_obj.transform.position.z);

            // The digit branches match slot 1's but write to slot 2's renderers.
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
            // Base rise 350, so the y velocity is 350 to 649.
            hit_damage_num_2_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 350f + pos_ran_y);
            StartCoroutine(hit_damage_num_2_Rigidbody2D_re());
        }
        else if (hit_damage_num_3_bool == false) // 第三個數值顯示，跟上面的一樣
        {
            // Reached only while slots 1 and 2 are both busy. If slot 3 is busy too, none of the
            // three branches runs and the number is not shown.
            hit_damage_num_3_obj.SetActive(true);

            pos_ran_x = Random.Range(-20, 500);
            pos_ran_y = Random.Range(0, 300);

            hit_damage_num_3_bool = true;
            hit_damage_num_3_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_3_obj.transform.position.z);

            // Same digit layout as slot 1, written to slot 3's renderers.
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
                hit_damage_num_3_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_3_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_3_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_3_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_3_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_3_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_3_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }
            // Base rise 300, the lowest of the three, so the y velocity is 300 to 599.
            hit_damage_num_3_Rigidbody2D.velocity = new Vector2(100f + pos_ran_x, 300f + pos_ran_y);
            StartCoroutine(hit_damage_num_3_Rigidbody2D_re());
        }
    }

    /// <summary>
    /// Slot 1's lifetime: gravity 400 pulls the launched number back down for 0.3 s. Then the slot
    /// is hidden, its gravity cleared and its busy flag released.
    /// </summary>
    IEnumerator hit_damage_num_1_Rigidbody2D_re()
    {
        // StartCoroutine runs this line at once, inside hit_damage_view, so gravity is on from the
        // launch itself.
        hit_damage_num_1_Rigidbody2D.gravityScale = 400;

        // Display time, using the cached 0.3 s wait from Start.
        yield return waitsec_03;

        // Deactivating hides the whole slot. The velocity is not cleared here, but hit_damage_view
        // sets a new one on the next launch.
        hit_damage_num_1_obj.SetActive(false);
        hit_damage_num_1_Rigidbody2D.gravityScale = 0;
        // No yield follows, so hit_damage_view cannot claim the slot between this flag reset and
        // the digit clearing below.
        hit_damage_num_1_bool = false;
        // All six digits go transparent, so the next use starts hidden and its branch only has to
        // make the needed places opaque.
        hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }

    /// <summary>
    /// Same lifetime as slot 1's coroutine, applied to slot 2's fields.
    /// </summary>
    IEnumerator hit_damage_num_2_Rigidbody2D_re()
    {
        hit_damage_num_2_Rigidbody2D.gravityScale = 400;

        yield return waitsec_03;

        hit_damage_num_2_obj.SetActive(false);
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
    /// Same lifetime as slot 1's coroutine, applied to slot 3's fields.
    /// </summary>
    IEnumerator hit_damage_num_3_Rigidbody2D_re()
    {
        hit_damage_num_3_Rigidbody2D.gravityScale = 400;

        yield return waitsec_03;

        hit_damage_num_3_obj.SetActive(false);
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
