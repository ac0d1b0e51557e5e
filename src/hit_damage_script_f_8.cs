/*
 * Shows a floating damage number for each hit, adds the damage to the game score and, on a random
 * critical roll, plays a critical overlay, a camera shake and a boss hit effect. hit_damage_view
 * is the entry point: it rolls for a critical, builds the damage string, and only when the popup
 * is idle does it draw that string digit by digit on six sprite renderers. It then throws the
 * popup upward with its Rigidbody2D. hit_damage_num_1_Rigidbody2D_re later hides the popup and
 * clears hit_damage_num_1_bool. Until then, further hits still add score but draw no new number.
 * Start must run first, since it creates the wait objects, scales and transparent colour the other
 * methods use.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class hit_damage_script_f_8 : MonoBehaviour
{
    /// <summary>
    /// Root of the popup; it is activated per hit, placed at the spawn point and moved by the
    /// Rigidbody2D below.
    /// </summary>
    public GameObject hit_damage_num_1_obj;
    public Rigidbody2D hit_damage_num_1_Rigidbody2D;
    /// <summary>
    /// Six renderer and sprite_script pairs follow, one per decimal place from ones up to
    /// hundred-thousands. Each sprite_img is indexed by a digit value, so it needs at least 10
    /// entries.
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
    /// Fixed spawn point for the popup, set in Start and reused for every hit.
    /// </summary>
    private float hit_damage_obj_pos_x;
    private float hit_damage_obj_pos_y;
    /// <summary>
    /// Random launch offsets, re-rolled each time a popup is shown and added to the base velocity.
    /// </summary>
    private float pos_ran_x;
    private float pos_ran_y;

    /// <summary>
    /// Busy flag: true while a popup is in flight, so a second number is not drawn over it.
    /// </summary>
    public bool hit_damage_num_1_bool;

    private float color_r;
    private float color_g;
    private float color_b;

    /// <summary>
    /// Decimal text of the damage; digits are read from it by character position, index 0 being the
    /// most significant.
    /// </summary>
    private string player_damage_string;

    /// <summary>
    /// Frame index of the critical overlay animation; it keeps its value between frames and returns
    /// to 0 only when a run finishes.
    /// </summary>
    private int critical_ani_count;
    public GameObject critical_obj;
    public SpriteRenderer critical_SpriteRenderer;
    public sprite_script critical_sprite_script;
    public GameObject camera_obj;
    public boss_script boss_boss_script;

    private WaitForSeconds waitsec_03;
    private WaitForSeconds waitsec_001;

    private Vector3 vector3_111;
    private Vector3 vector3_131313;

    private Color color_0;
    private Color color_1;

    private int ran;
    private int cri_ran;

    /// <summary>
    /// Static, so one value is shared by every instance; this class only reads it as the base
    /// damage of a hit.
    /// </summary>
    public static int damage_count;

    // Start is called before the first frame update
    void Start()
    {
        hit_damage_num_1_bool = false;
        // The critical overlay starts fully transparent and only becomes visible during
        // critical_random_pos.
        critical_SpriteRenderer.color = new Color(1, 1, 1, 0);

        hit_damage_obj_pos_x = 250;
        hit_damage_obj_pos_y = 100;
        // Cached waits: 0.4 s is how long the popup stays up, and 0.01 s is the step for the
        // overlay frames and the camera shake.
        waitsec_03 = new WaitForSeconds(0.4f);
        waitsec_001 = new WaitForSeconds(0.01f);
        vector3_111 = new Vector3(1, 1, 1);
        vector3_131313 = new Vector3(1.3f, 1.3f, 1.3f);
        // Transparent white, used to hide digit renderers that the current number does not need.
        color_0 = new Color(1, 1, 1, 0);
    }

    /// <summary>
    /// Places the critical overlay at one of five preset spots, shows it, plays its sprite_img
    /// frames at one per 0.01 s wait, then hides it again. The camera shake runs alongside as its
    /// own coroutine.
    /// </summary>
    IEnumerator critical_random_pos()
    {
        StartCoroutine(camera_shake());

        // The integer overload excludes the upper bound, so cri_ran is 0 to 4 and exactly one
        // branch below always matches.
        cri_ran = Random.Range(0, 5);
        if (cri_ran == 0)
        {
            // Only x, y and rotation change; the current z is kept so the overlay's depth order
            // stays the same.
            critical_obj.transform.position = new Vector3(185, 137, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -20));
        }
        else if (cri_ran == 1)
        {
            critical_obj.transform.position = new Vector3(105, 141, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 11));
        }
        else if (cri_ran == 2)
        {
            critical_obj.transform.position = new Vector3(250, 120, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -36));
        }
        else if (cri_ran == 3)
        {
            critical_obj.transform.position = new Vector3(205, 131, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -11));
        }
        else if (cri_ran == 4)
        {
            critical_obj.transform.position = new Vector3(190, 160, critical_obj.transform.position.z);
            critical_obj.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 7));
        }

        critical_SpriteRenderer.color = new Color(1, 1, 1, 1);

        while (true)
        {
            // Exit test comes before the draw, so every frame from 0 to Length-1 is shown once
            // before the overlay is hidden and the index is reset.
            if (critical_ani_count >= critical_sprite_script.sprite_img.Length)
            {
                critical_ani_count = 0;
                critical_SpriteRenderer.color = new Color(1, 1, 1, 0);
                break;
            }
            critical_SpriteRenderer.sprite = critical_sprite_script.sprite_img[critical_ani_count];
            critical_ani_count++;
            yield return waitsec_001;
        }
    }

    /// <summary>
    /// Jolts the camera in eight diagonal steps whose offsets sum to zero: -15 +12 -12 +15 -5 +5 -5
    /// +5. The camera ends where it started, provided nothing else moves it meanwhile.
    /// </summary>
    IEnumerator camera_shake()
    {
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 15, camera_obj.transform.position.y - 15, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 12, camera_obj.transform.position.y + 12, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x - 12, camera_obj.transform.position.y - 12, camera_obj.transform.position.z);
        yield return waitsec_001;
        camera_obj.transform.position = new Vector3(camera_obj.transform.position.x + 15, camera_obj.transform.position.y + 15, camera_obj.transform.position.z);
        yield return waitsec_001;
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
    /// Handles one hit. It always adds score and may trigger the critical effects, but it draws the
    /// number only when no popup is already in flight.
    /// </summary>
    public void hit_damage_view()
    {
        // Scale is reset first, because a previous critical may have left the popup at 1.3.
        hit_damage_num_1_obj.transform.localScale = vector3_111;

        // A critical happens when ran is 0, a chance of 1 in 10 - (cri_chance + level - 1). For
        // example, cri_chance 2 at level 1 gives Range(0, 8), a 1 in 8 chance. When the difference
        // is 1, ran is always 0.
        ran = Random.Range(0, 10 - (game_manager.item_friend_8_cri_chance + (game_manager.item_friend_8_cri_chance_level - 1)));

        if (ran == 0)
        {
            // Critical numbers are tinted gold (1, 0.8, 0) and enlarged.
            color_r = 1;
            color_g = 0.8f;
            color_b = 0;

            hit_damage_num_1_obj.transform.localScale = vector3_131313;

            // Critical damage is damage_count times cri_damage, rounded. For example, 120 × 1.5 =
            // 180.
            player_damage_string = Mathf.Round(damage_count * game_manager.cri_damage).ToString();

            sound_script.sound_singleton.player_shot_critical_play();

            StartCoroutine(critical_random_pos());

            // The boss hit image is shown only for criticals, alongside the sound, the overlay and
            // the camera shake.
            StartCoroutine(boss_boss_script.boss_hit_img());
        }
        else
        {
            color_r = 1;
            color_g = 1;
            color_b = 1;

            player_damage_string = damage_count.ToString();
        }

        // Full-opacity tint applied to every digit renderer that the number uses.
        color_1 = new Color(color_r, color_g, color_b, 1);

        // The score is added before the busy check, so hits during an active popup still count
        // even though no number is drawn.
        game_manager.game_score += int.Parse(player_damage_string);

        if (hit_damage_num_1_bool == false)
        {
            hit_damage_num_1_obj.SetActive(true);

            // Integer overloads: x is 100 to 499 and y is 0 to 299.
            pos_ran_x = Random.Range(100, 500);
            pos_ran_y = Random.Range(0, 300);

            // The flag is set before the popup is drawn and is cleared only by
            // hit_damage_num_1_Rigidbody2D_re.
            hit_damage_num_1_bool = true;

            hit_damage_num_1_obj.transform.position = new Vector3(hit_damage_obj_pos_x, hit_damage_obj_pos_y, hit_damage_num_1_obj.transform.position.z);

            // The branch is chosen by digit count. Each branch shows that many renderers, feeds
            // each one the character at its place and hides the higher places with color_0.
            if (int.Parse(player_damage_string) < 10)
            {
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_1;

                // A single digit indexes the ones sprites directly by its value.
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

                // For a two-digit number, character 1 is the ones digit and character 0 is the
                // tens. For example, "47" draws 7 on the ones renderer and 4 on the tens renderer.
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

                // Example: "347" gives ones = "7" from index 2, tens = "4" from index 1 and
                // hundreds = "3" from index 0.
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

                // The six-digit branch has no higher renderer to hide; all six places are shown,
                // with character 0 on the hundred-thousands renderer.
                hit_damage_num_1_obj_hit_num_1_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(5, 1))];
                hit_damage_num_1_obj_hit_num_10_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(4, 1))];
                hit_damage_num_1_obj_hit_num_100_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(3, 1))];
                hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_1000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(2, 1))];
                hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_10000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(1, 1))];
                hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.sprite = hit_damage_num_1_obj_hit_num_100000_sprite_script.sprite_img[int.Parse(player_damage_string.Substring(0, 1))];
            }

            // Launch velocity is x 200 to 599 and y 400 to 699, based on the ranges rolled above.
            hit_damage_num_1_Rigidbody2D.velocity = new Vector2(100 + pos_ran_x, 400 + pos_ran_y);

            // Starts the timer that lets the popup fall and then hides it.
            StartCoroutine(hit_damage_num_1_Rigidbody2D_re());
        }
    }

    IEnumerator hit_damage_num_1_Rigidbody2D_re()
    {
        // Strong gravity pulls the thrown number back down within the 0.4 s it stays visible.
        hit_damage_num_1_Rigidbody2D.gravityScale = 400;
        yield return waitsec_03;

        // The popup is hidden before gravity is cleared, so it does not drift while disabled.
        hit_damage_num_1_obj.SetActive(false);

        hit_damage_num_1_Rigidbody2D.gravityScale = 0;
        // The flag is cleared here, so the next hit after this point can draw a new number.
        hit_damage_num_1_bool = false;

        // All six digits are made transparent, so a shorter next number shows no leftover digits
        // from this one.
        hit_damage_num_1_obj_hit_num_1_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_1000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_10000_SpriteRenderer.color = color_0;
        hit_damage_num_1_obj_hit_num_100000_SpriteRenderer.color = color_0;
    }
}
