/*
 * Runs a five-bomb air strike effect. air_strike_act starts a strike only when all five bomb flags
 * are false; it plays a sound and starts a chain coroutine that raises each bomb's flag in turn
 * and starts that bomb's smoke coroutine. While a flag is true, FixedUpdate eases the bomb from
 * its parked start toward a fixed target point. Each smoke coroutine waits 0.5 s, clears the flag,
 * puts the bomb back at its start, plays twelve smoke frames and hides the smoke. The five boolean
 * flags are the only state shared by the trigger, the movement and the smoke.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.SceneManagement;

public class air_strike_script : MonoBehaviour
{
    /// <summary>
    /// The five bombs. Start parks each one at y = 500 with its own x, and its smoke coroutine
    /// returns it to that same spot after each drop.
    /// </summary>
    public GameObject air_bomb_1_obj;
    public GameObject air_bomb_2_obj;
    public GameObject air_bomb_3_obj;
    public GameObject air_bomb_4_obj;
    public GameObject air_bomb_5_obj;

    /// <summary>
    /// Smoke renderers start fully transparent. They are made visible only while their coroutine
    /// steps through frames, then made transparent again.
    /// </summary>
    public SpriteRenderer air_bomb_smoke_1_SpriteRenderer;
    public SpriteRenderer air_bomb_smoke_2_SpriteRenderer;
    public SpriteRenderer air_bomb_smoke_3_SpriteRenderer;
    public SpriteRenderer air_bomb_smoke_4_SpriteRenderer;
    public SpriteRenderer air_bomb_smoke_5_SpriteRenderer;

    /// <summary>
    /// Source of smoke frames. Each coroutine reads sprite_img indices 0 to 11, so every array must
    /// hold at least twelve sprites.
    /// </summary>
    public sprite_script air_bomb_smoke_1_sprite_script;
    public sprite_script air_bomb_smoke_2_sprite_script;
    public sprite_script air_bomb_smoke_3_sprite_script;
    public sprite_script air_bomb_smoke_4_sprite_script;
    public sprite_script air_bomb_smoke_5_sprite_script;

    private int air_bomb_smoke_1_ani_count;
    private int air_bomb_smoke_2_ani_count;
    private int air_bomb_smoke_3_ani_count;
    private int air_bomb_smoke_4_ani_count;
    private int air_bomb_smoke_5_ani_count;

    /// <summary>
    /// True while a bomb is falling. The chain coroutine sets it, the matching smoke coroutine
    /// clears it 0.5 s later, and air_strike_act refuses to start while any of the five is true.
    /// </summary>
    private bool air_bomb_1_bool;
    private bool air_bomb_2_bool;
    private bool air_bomb_3_bool;
    private bool air_bomb_4_bool;
    private bool air_bomb_5_bool;

    /// <summary>
    /// Puts everything in its idle state and builds the cached wait and colours the coroutines use,
    /// so it has to run before any strike starts.
    /// </summary>
    void Start()
    {
        air_bomb_1_bool = false;
        air_bomb_2_bool = false;
        air_bomb_3_bool = false;
        air_bomb_4_bool = false;
        air_bomb_5_bool = false;

        // Zero alpha hides each smoke sprite until its bomb lands.
        air_bomb_smoke_1_SpriteRenderer.color = new Color(0f, 0f, 0f, 0f);
        air_bomb_smoke_2_SpriteRenderer.color = new Color(0f, 0f, 0f, 0f);
        air_bomb_smoke_3_SpriteRenderer.color = new Color(0f, 0f, 0f, 0f);
        air_bomb_smoke_4_SpriteRenderer.color = new Color(0f, 0f, 0f, 0f);
        air_bomb_smoke_5_SpriteRenderer.color = new Color(0f, 0f, 0f, 0f);

        // Parking positions, with z kept from the scene. These x and y values are repeated in each
        // smoke coroutine's reset, so changing one start point means changing it in both places.
        air_bomb_1_obj.transform.position = new Vector3(-400f, 500f, air_bomb_1_obj.transform.position.z);
        air_bomb_2_obj.transform.position = new Vector3(-480f, 500f, air_bomb_2_obj.transform.position.z);
        air_bomb_3_obj.transform.position = new Vector3(-200f, 500f, air_bomb_3_obj.transform.position.z);
        air_bomb_4_obj.transform.position = new Vector3(-300f, 500f, air_bomb_4_obj.transform.position.z);
        air_bomb_5_obj.transform.position = new Vector3(-330f, 500f, air_bomb_5_obj.transform.position.z);

        // A single cached 0.05 s wait, reused by all five smoke coroutines for every frame step.
        waitsec_005 = new WaitForSeconds(0.05f);

        // color_1 is opaque white, which shows a sprite untinted; color_0 is the same white with
        // zero alpha, which hides it.
        color_1 = new Color(1f, 1f, 1f, 1f);
        color_0 = new Color(1f, 1f, 1f, 0f);
    }

    /// <summary>
    /// Each flagged bomb moves a fixed fraction of its remaining distance per physics step. Inside
    /// FixedUpdate, Time.deltaTime returns the fixed step, so with the default 0.02 s the Lerp
    /// factor is 0.1. For bomb 1, one step takes x from -400 to -360 and y from 500 to 450. The
    /// approach is exponential and never reaches the target: after the 0.5 s a flag stays set (25
    /// steps), about 0.9^25 ≈ 7% of the distance remains.
    /// </summary>
    void FixedUpdate()
    {
        if (air_bomb_1_bool)
        {
            // Bomb 1 heads toward (0, 0).
            air_bomb_1_obj.transform.position = new Vector3
            (
                Mathf.Lerp(air_bomb_1_obj.transform.position.x, 0f, Time.deltaTime * 5f),
                Mathf.Lerp(air_bomb_1_obj.transform.position.y, 0f, Time.deltaTime * 5f),
                air_bomb_1_obj.transform.position.z
            );
        }

        if (air_bomb_2_bool)
        {
            // Bomb 2 heads toward (20, -240).
            air_bomb_2_obj.transform.position = new Vector3
            (
                Mathf.Lerp(air_bomb_2_obj.transform.position.x, 20f, Time.deltaTime * 5f),
                Mathf.Lerp(air_bomb_2_obj.transform.position.y, -240f, Time.deltaTime * 5f),
                air_bomb_2_obj.transform.position.z
            );
        }

        if (air_bomb_3_bool)
        {
            // Bomb 3 heads toward (360, 10).
            air_bomb_3_obj.transform.position = new Vector3
            (
                Mathf.Lerp(air_bomb_3_obj.transform.position.x, 360f, Time.deltaTime * 5f),
                Mathf.Lerp(air_bomb_3_obj.transform.position.y, 10f, Time.deltaTime * 5f),
                air_bomb_3_obj.transform.position.z
            );
        }

        if (air_bomb_4_bool)
        {
            // Bomb 4 heads toward (360, -220).
            air_bomb_4_obj.transform.position = new Vector3
            (
                Mathf.Lerp(air_bomb_4_obj.transform.position.x, 360f, Time.deltaTime * 5f),
                Mathf.Lerp(air_bomb_4_obj.transform.position.y, -220f, Time.deltaTime * 5f),
                air_bomb_4_obj.transform.position.z
            );
        }

        if (air_bomb_5_bool)
        {
            // Bomb 5 heads toward (160, -150).
            air_bomb_5_obj.transform.position = new Vector3
            (
                Mathf.Lerp(air_bomb_5_obj.transform.position.x, 160f, Time.deltaTime * 5f),
                Mathf.Lerp(air_bomb_5_obj.transform.position.y, -150f, Time.deltaTime * 5f),
                air_bomb_5_obj.transform.position.z
            );
        }
    }

    /// <summary>
    /// Public trigger. It does nothing while any bomb flag is true, so a strike already in flight
    /// is not restarted.
    /// </summary>
    public void air_strike_act()
    {
        if (!air_bomb_1_bool && !air_bomb_2_bool && !air_bomb_3_bool && !air_bomb_4_bool && !air_bomb_5_bool)
        {
            // The first strike sound plays at once. The chain below plays it a second time when
            // bomb 4 launches.
            sound_script.sound_singleton.air_strike_play();
            StartCoroutine(air_strike_act_StartCoroutine());
        }
    }

    /// <summary>
    /// Timeline after air_strike_act: the flags for bombs 1 to 5 go true at 0.5, 0.7, 0.9, 1.1 and
    /// 1.5 s. Each goes false 0.5 s later (1.0, 1.2, 1.4, 1.6, 2.0 s), so at least one flag stays
    /// true from 0.5 s to 2.0 s.
    /// </summary>
    IEnumerator air_strike_act_StartCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        // Setting the flag before starting the smoke coroutine lets FixedUpdate move the bomb
        // during that coroutine's opening 0.5 s wait.
        air_bomb_1_bool = true;
        StartCoroutine(air_bomb_smoke_1_StartCoroutine());
        yield return new WaitForSeconds(0.2f);
        air_bomb_2_bool = true;
        StartCoroutine(air_bomb_smoke_2_StartCoroutine());
        yield return new WaitForSeconds(0.2f);
        air_bomb_3_bool = true;
        StartCoroutine(air_bomb_smoke_3_StartCoroutine());
        yield return new WaitForSeconds(0.2f);
        air_bomb_4_bool = true;
        // Second play of the strike sound, timed with bomb 4.
        sound_script.sound_singleton.air_strike_play();
        StartCoroutine(air_bomb_smoke_4_StartCoroutine());
        // Bomb 5 waits 0.4 s here rather than 0.2 s, so it drops last and on its own.
        yield return new WaitForSeconds(0.4f);
        air_bomb_5_bool = true;
        StartCoroutine(air_bomb_smoke_5_StartCoroutine());
    }

    /// <summary>
    /// Assigned in Start; shared by every smoke coroutine.
    /// </summary>
    private WaitForSeconds waitsec_005;

    private Color color_1;
    private Color color_0;

    /// <summary>
    /// Impact and smoke for bomb 1. After 0.5 s of falling it plays a shot sound, stops the
    /// movement, parks the bomb, then shows twelve frames 0.05 s apart (about 0.6 s) before hiding
    /// the smoke.
    /// </summary>
    IEnumerator air_bomb_smoke_1_StartCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        sound_script.sound_singleton.friend_3_shot_play();
        // Clearing the flag stops FixedUpdate from moving the bomb, so the reset position set next
        // is not pulled toward the target again.
        air_bomb_1_bool = false;
        air_bomb_smoke_1_SpriteRenderer.color = color_1;
        // Same start point Start uses for bomb 1, so the next strike begins from the same place.
        air_bomb_1_obj.transform.position = new Vector3
        (
            -400f,
            500f,
            air_bomb_1_obj.transform.position.z
        );
        // Frames are swapped in index order, with one cached 0.05 s wait after each, including
        // after the last.
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[0];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[1];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[2];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[3];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[4];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[5];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[6];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[7];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[8];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[9];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[10];
        yield return waitsec_005;
        air_bomb_smoke_1_SpriteRenderer.sprite = air_bomb_smoke_1_sprite_script.sprite_img[11];
        yield return waitsec_005;
        // Alpha returns to zero after frame 11, leaving the smoke hidden until this bomb's next
        // impact.
        air_bomb_smoke_1_SpriteRenderer.color = color_0;
    }

    /// <summary>
    /// Same sequence as bomb 1, but with the friend_4 shot sound and bomb 2's start point (-480,
    /// 500).
    /// </summary>
    IEnumerator air_bomb_smoke_2_StartCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        sound_script.sound_singleton.friend_4_shot_play();
        air_bomb_2_bool = false;
        air_bomb_smoke_2_SpriteRenderer.color = color_1;
        air_bomb_2_obj.transform.position = new Vector3
        (
            -480f,
            500f,
            air_bomb_2_obj.transform.position.z
        );
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[0];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[1];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[2];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[3];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[4];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[5];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[6];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[7];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[8];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[9];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[10];
        yield return waitsec_005;
        air_bomb_smoke_2_SpriteRenderer.sprite = air_bomb_smoke_2_sprite_script.sprite_img[11];
        yield return waitsec_005;
        // Hides bomb 2's smoke after its twelfth frame.
        air_bomb_smoke_2_SpriteRenderer.color = color_0;
    }

    /// <summary>
    /// Same sequence for bomb 3, using the friend_3 shot sound and parking at (-200, 500).
    /// </summary>
    IEnumerator air_bomb_smoke_3_StartCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        sound_script.sound_singleton.friend_3_shot_play();
        air_bomb_3_bool = false;
        air_bomb_smoke_3_SpriteRenderer.color = color_1;
        air_bomb_3_obj.transform.position = new Vector3
        (
            -200f,
            500f,
            air_bomb_3_obj.transform.position.z
        );
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[0];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[1];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[2];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[3];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[4];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[5];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[6];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[7];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[8];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[9];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[10];
        yield return waitsec_005;
        air_bomb_smoke_3_SpriteRenderer.sprite = air_bomb_smoke_3_sprite_script.sprite_img[11];
        yield return waitsec_005;
        // Hides bomb 3's smoke after its twelfth frame.
        air_bomb_smoke_3_SpriteRenderer.color = color_0;
    }

    /// <summary>
    /// Same sequence for bomb 4, using the friend_4 shot sound and parking at (-300, 500). Its
    /// impact lands 0.5 s after the second strike sound.
    /// </summary>
    IEnumerator air_bomb_smoke_4_StartCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        sound_script.sound_singleton.friend_4_shot_play();
        air_bomb_4_bool = false;
        air_bomb_smoke_4_SpriteRenderer.color = color_1;
        air_bomb_4_obj.transform.position = new Vector3
        (
            -300f,
            500f,
            air_bomb_4_obj.transform.position.z
        );
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[0];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[1];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[2];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[3];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[4];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[5];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[6];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[7];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[8];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[9];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[10];
        yield return waitsec_005;
        air_bomb_smoke_4_SpriteRenderer.sprite = air_bomb_smoke_4_sprite_script.sprite_img[11];
        yield return waitsec_005;
        // Hides bomb 4's smoke after its twelfth frame.
        air_bomb_smoke_4_SpriteRenderer.color = color_0;
    }

    /// <summary>
    /// Bomb 5's sequence, using the friend_3 shot sound and parking at (-330, 500). Clearing its
    /// flag here, about 2.0 s after the trigger, leaves every flag false, so air_strike_act accepts
    /// a new strike from then on.
    /// </summary>
    IEnumerator air_bomb_smoke_5_StartCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        sound_script.sound_singleton.friend_3_shot_play();
        air_bomb_5_bool = false;
        air_bomb_smoke_5_SpriteRenderer.color = color_1;
        air_bomb_5_obj.transform.position = new Vector3
        (
            -330f,
            500f,
            air_bomb_5_obj.transform.position.z
        );
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[0];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[1];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[2];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[3];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[4];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[5];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[6];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[7];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[8];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[9];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[10];
        yield return waitsec_005;
        air_bomb_smoke_5_SpriteRenderer.sprite = air_bomb_smoke_5_sprite_script.sprite_img[11];
        yield return waitsec_005;
        // Hides bomb 5's smoke after its twelfth frame, about 2.6 s after the trigger, which ends
        // the strike's visuals.
        air_bomb_smoke_5_SpriteRenderer.color = color_0;
    }
}
