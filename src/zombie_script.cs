using UnityEngine;
using System.Collections;

/// <summary>
/// Drives ten walkers, paired as 1_1 to 5_2. Each has a static hp, hit flag and hit damage that
/// other scripts can write, plus a private frame counter. The _1 walkers spawn on the lower band,
/// the _2 walkers on the upper band.
/// </summary>
public class zombie_script : MonoBehaviour {

    public hit_damage_script hitdamage_num_hit_damage_script; //힛데미지

    float zombie_x_pos; //좀비 x포지션
    int zombie_y_pos_top; //좀비 y 위 포지션
    int zombie_y_pos_bottom; //좀비 y 아래 포지션
    float zombie_x_pos_player_count; //동료 수에 따른 좀비 x 오프셋

    ////// 좀비1_1

    public GameObject zombie_1_1_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_1_1_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_1_1_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_1_1_hp; //좀비1 hp
    int zombie_1_1_ani_count; //좀비1 애니 카운트

    public static bool zombie_1_1_hit_bool; //좀비1 히트
    public static int zombie_1_1_hit_damage; //히트 데미지

    public BoxCollider2D zombie_1_1_BoxCollider2D; //좀비 박스 콜라이더 2d

    /////// 좀비 1_2

    public GameObject zombie_1_2_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_1_2_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_1_2_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_1_2_hp; //좀비1 hp
    int zombie_1_2_ani_count; //좀비1 애니 카운트

    public static bool zombie_1_2_hit_bool; //좀비1 히트
    public static int zombie_1_2_hit_damage; //히트 데미지

    public BoxCollider2D zombie_1_2_BoxCollider2D; //좀비 박스 콜라이더 2d

    /// 좀비2_1

    public GameObject zombie_2_1_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_2_1_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_2_1_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_2_1_hp; //좀비1 hp
    int zombie_2_1_ani_count; //좀비1 애니 카운트

    public static bool zombie_2_1_hit_bool; //좀비1 히트
    public static int zombie_2_1_hit_damage; //히트 데미지

    public BoxCollider2D zombie_2_1_BoxCollider2D; //좀비 박스 콜라이더 2d

    /// 좀비2_2

    public GameObject zombie_2_2_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_2_2_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_2_2_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_2_2_hp; //좀비1 hp
    int zombie_2_2_ani_count; //좀비1 애니 카운트

    public static bool zombie_2_2_hit_bool; //좀비1 히트
    public static int zombie_2_2_hit_damage; //히트 데미지

    public BoxCollider2D zombie_2_2_BoxCollider2D; //좀비 박스 콜라이더 2d

    //// 좀비3_1

    public GameObject zombie_3_1_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_3_1_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_3_1_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_3_1_hp; //좀비1 hp
    int zombie_3_1_ani_count; //좀비1 애니 카운트

    public static bool zombie_3_1_hit_bool; //좀비1 히트
    public static int zombie_3_1_hit_damage; //히트 데미지

    public BoxCollider2D zombie_3_1_BoxCollider2D; //좀비 박스 콜라이더 2d

    /// 좀비3_2

    public GameObject zombie_3_2_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_3_2_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_3_2_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_3_2_hp; //좀비1 hp
    int zombie_3_2_ani_count; //좀비1 애니 카운트

    public static bool zombie_3_2_hit_bool; //좀비1 히트
    public static int zombie_3_2_hit_damage; //히트 데미지

    public BoxCollider2D zombie_3_2_BoxCollider2D; //좀비 박스 콜라이더 2d

    //// 좀비4_1

    public GameObject zombie_4_1_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_4_1_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_4_1_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_4_1_hp; //좀비1 hp
    int zombie_4_1_ani_count; //좀비1 애니 카운트

    public static bool zombie_4_1_hit_bool; //좀비1 히트
    public static int zombie_4_1_hit_damage; //히트 데미지

    public BoxCollider2D zombie_4_1_BoxCollider2D; //좀비 박스 콜라이더 2d

    /// 좀비4_2

    public GameObject zombie_4_2_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_4_2_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_4_2_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_4_2_hp; //좀비1 hp
    int zombie_4_2_ani_count; //좀비1 애니 카운트

    public static bool zombie_4_2_hit_bool; //좀비1 히트
    public static int zombie_4_2_hit_damage; //히트 데미지

    public BoxCollider2D zombie_4_2_BoxCollider2D; //좀비 박스 콜라이더 2d

    //// 좀비5_1

    public GameObject zombie_5_1_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_5_1_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_5_1_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_5_1_hp; //좀비1 hp
    int zombie_5_1_ani_count; //좀비1 애니 카운트

    public static bool zombie_5_1_hit_bool; //좀비1 히트
    public static int zombie_5_1_hit_damage; //히트 데미지

    public BoxCollider2D zombie_5_1_BoxCollider2D; //좀비 박스 콜라이더 2d

    /// 좀비5_2

    public GameObject zombie_5_2_obj; //좀비1 게임 오브젝트
    public SpriteRenderer zombie_5_2_SpriteRenderer; //좀비1 스프라이트 랜더러
    public sprite_script zombie_5_2_sprite_script; //좀비1 스프라이트 스크립트

    public static int zombie_5_2_hp; //좀비1 hp
    int zombie_5_2_ani_count; //좀비1 애니 카운트

    public static bool zombie_5_2_hit_bool; //좀비1 히트
    public static int zombie_5_2_hit_damage; //히트 데미지

    public BoxCollider2D zombie_5_2_BoxCollider2D; //좀비 박스 콜라이더 2d


    Color color_1;

    Color color_07;

    public achieve_script achieve_achieve_script; //어치브먼트 스크립트

    //tutorial
    int ran_pos_x;
    int ran_pos_x_2;

    // Use this for initialization
    void Start () {
        StartCoroutine (zombie_first_set_StartCoroutine ());

        color_1 = new Color(1f, 1f, 1f, 1f);
        // color_07 is the red tint shown during knockback; color_1 restores the normal look.
        color_07 = new Color (1f, 0.6f, 0.6f, 1f);
    }

    /// <summary>
    /// zombie_first_set runs 0.1 s after Start. Until then FixedUpdate already runs, and static hp
    /// and hit damage of 0 meet the death test.
    /// </summary>
    IEnumerator zombie_first_set_StartCoroutine() {
        yield return new WaitForSeconds (0.1f);

        zombie_first_set ();
    }

    void FixedUpdate () {
        //////좀비1_1
        if ( zombie_1_1_hp <= zombie_1_1_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            // Death frames continue from the current counter in steps of 2 until it passes 34. The
            // highest index shown is 34, so sprite_img needs at least 35 entries. The collider
            // stays off until the set call turns it back on.
            if (zombie_1_1_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_1_1_set ();
                // The hit flag is cleared only here, on respawn. Until then a live walker hit by
                // an animated attack keeps being pushed back every step.
                zombie_1_1_hit_bool = false;
            } else {
                zombie_1_1_obj.transform.position = new Vector3 (zombie_1_1_obj.transform.position.x + 2, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);
                zombie_1_1_SpriteRenderer.sprite = zombie_1_1_sprite_script.sprite_img [zombie_1_1_ani_count];
                zombie_1_1_ani_count++;
                zombie_1_1_ani_count++;

                zombie_1_1_BoxCollider2D.enabled = false;
            }
        }  else {

            // A normal hit leaves the flag false. The white colour here undoes the red tint left
            // by an earlier knockback.
            if (zombie_1_1_hit_bool == false) { // 만약 일반공격을 맞았을 때
                
                zombie_1_1_SpriteRenderer.color = color_1;

                // The counter steps by 2, so the highest walk frame shown is 24, reached from an
                // even start. An odd start peaks at 23. The reset happens one step after passing
                // 24, and no frame is drawn on that step.
                if  (zombie_1_1_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_1_1_ani_count = 0;
                } else if (zombie_1_1_obj.transform.position.x < 700f) {
                    zombie_1_1_SpriteRenderer.sprite = zombie_1_1_sprite_script.sprite_img [zombie_1_1_ani_count];
                    zombie_1_1_ani_count++;
                    zombie_1_1_ani_count++;
                }

                // Walkers stop moving at -110. They are still animated and hittable there.
                if ( zombie_1_1_obj.transform.position.x > -110) {
                    // tutorial_bool works as a speed factor. At 0, this walker still creeps left
                    // by 0.01 each step; walkers without the 0.01 term stand still.
                    zombie_1_1_obj.transform.position = new Vector3 (zombie_1_1_obj.transform.position.x - (2f * game_manager.tutorial_bool) - 0.01f, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);
                }
               
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_1_1_SpriteRenderer.color = color_07;
                zombie_1_1_obj.transform.position = new Vector3 (zombie_1_1_obj.transform.position.x + 2, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);

            }

        }
        ////////좀비1_2
        if ( zombie_1_2_hp <= zombie_1_2_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_1_2_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_1_2_set ();
                zombie_1_2_hit_bool = false;
            } else {
                zombie_1_2_obj.transform.position = new Vector3 (zombie_1_2_obj.transform.position.x + 2, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);
                zombie_1_2_SpriteRenderer.sprite = zombie_1_2_sprite_script.sprite_img [zombie_1_2_ani_count];
                zombie_1_2_ani_count++;
                zombie_1_2_ani_count++;

                zombie_1_2_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_1_2_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_1_2_SpriteRenderer.color = color_1;
                
                if  (zombie_1_2_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_1_2_ani_count = 0;
                } else if (zombie_1_2_obj.transform.position.x < 700f) {
                    zombie_1_2_SpriteRenderer.sprite = zombie_1_2_sprite_script.sprite_img [zombie_1_2_ani_count];
                    zombie_1_2_ani_count++;
                    zombie_1_2_ani_count++;
                }

                if (zombie_1_2_obj.transform.position.x > -110) {
                    zombie_1_2_obj.transform.position = new Vector3 (zombie_1_2_obj.transform.position.x - (2f * game_manager.tutorial_bool), zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);
                }
                
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_1_2_SpriteRenderer.color = color_07;
                zombie_1_2_obj.transform.position = new Vector3 (zombie_1_2_obj.transform.position.x + 2, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);

            }

        }
        ////////좀비2_1
        if ( zombie_2_1_hp <= zombie_2_1_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_2_1_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_2_1_set ();
                zombie_2_1_hit_bool = false;
            } else {
                zombie_2_1_obj.transform.position = new Vector3 (zombie_2_1_obj.transform.position.x + 2, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);
                zombie_2_1_SpriteRenderer.sprite = zombie_2_1_sprite_script.sprite_img [zombie_2_1_ani_count];
                zombie_2_1_ani_count++;
                zombie_2_1_ani_count++;

                zombie_2_1_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_2_1_hit_bool == false) { // 만약 일반공격을 맞았을 때
                
                zombie_2_1_SpriteRenderer.color = color_1;
                
                if  (zombie_2_1_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_2_1_ani_count = 0;
                } else if (zombie_2_1_obj.transform.position.x < 700f) {
                    zombie_2_1_SpriteRenderer.sprite = zombie_2_1_sprite_script.sprite_img [zombie_2_1_ani_count];
                    zombie_2_1_ani_count++;
                    zombie_2_1_ani_count++;
                }

                if (zombie_2_1_obj.transform.position.x > -110) {
                    zombie_2_1_obj.transform.position = new Vector3 (zombie_2_1_obj.transform.position.x - (3f * game_manager.tutorial_bool) - 0.01f, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);
                }
                
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_2_1_SpriteRenderer.color = color_07;
                zombie_2_1_obj.transform.position = new Vector3 (zombie_2_1_obj.transform.position.x + 2, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);

            }

        }
        ////////좀비2_2
        if ( zombie_2_2_hp <= zombie_2_2_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_2_2_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_2_2_set ();
                zombie_2_2_hit_bool = false;
            } else {
                zombie_2_2_obj.transform.position = new Vector3 (zombie_2_2_obj.transform.position.x + 2, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);
                zombie_2_2_SpriteRenderer.sprite = zombie_2_2_sprite_script.sprite_img [zombie_2_2_ani_count];
                zombie_2_2_ani_count++;
                zombie_2_2_ani_count++;

                zombie_2_2_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_2_2_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_2_2_SpriteRenderer.color = color_1;
                
                if  (zombie_2_2_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_2_2_ani_count = 0;
                } else if (zombie_2_2_obj.transform.position.x < 700f) {
                    zombie_2_2_SpriteRenderer.sprite = zombie_2_2_sprite_script.sprite_img [zombie_2_2_ani_count];
                    zombie_2_2_ani_count++;
                    zombie_2_2_ani_count++;
                }

                if (zombie_2_2_obj.transform.position.x > -110) {
                    zombie_2_2_obj.transform.position = new Vector3 (zombie_2_2_obj.transform.position.x - (3f * game_manager.tutorial_bool), zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);
                }
                
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_2_2_SpriteRenderer.color = color_07;
                zombie_2_2_obj.transform.position = new Vector3 (zombie_2_2_obj.transform.position.x + 2, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);

            }

        }
        //////좀비3_1
        if ( zombie_3_1_hp <= zombie_3_1_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_3_1_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_3_1_set ();
                zombie_3_1_hit_bool = false;
            } else {
                zombie_3_1_obj.transform.position = new Vector3 (zombie_3_1_obj.transform.position.x + 2, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);
                zombie_3_1_SpriteRenderer.sprite = zombie_3_1_sprite_script.sprite_img [zombie_3_1_ani_count];
                zombie_3_1_ani_count++;
                zombie_3_1_ani_count++;

                zombie_3_1_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_3_1_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_3_1_SpriteRenderer.color = color_1;

                if  (zombie_3_1_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_3_1_ani_count = 0;
                } else if (zombie_3_1_obj.transform.position.x < 700f) {
                    zombie_3_1_SpriteRenderer.sprite = zombie_3_1_sprite_script.sprite_img [zombie_3_1_ani_count];
                    zombie_3_1_ani_count++;
                    zombie_3_1_ani_count++;
                }

                if (zombie_3_1_obj.transform.position.x > -110) {
                    zombie_3_1_obj.transform.position = new Vector3 (zombie_3_1_obj.transform.position.x - (3f * game_manager.tutorial_bool) - 0.01f, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);
                }

            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_3_1_SpriteRenderer.color = color_07;
                zombie_3_1_obj.transform.position = new Vector3 (zombie_3_1_obj.transform.position.x + 2, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);

            }

        }
        ////////좀비3_2
        if ( zombie_3_2_hp <= zombie_3_2_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_3_2_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_3_2_set ();
                zombie_3_2_hit_bool = false;
            } else {
                zombie_3_2_obj.transform.position = new Vector3 (zombie_3_2_obj.transform.position.x + 2, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);
                zombie_3_2_SpriteRenderer.sprite = zombie_3_2_sprite_script.sprite_img [zombie_3_2_ani_count];
                zombie_3_2_ani_count++;
                zombie_3_2_ani_count++;

                zombie_3_2_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_3_2_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_3_2_SpriteRenderer.color = color_1;

                if  (zombie_3_2_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_3_2_ani_count = 0;
                } else if (zombie_3_2_obj.transform.position.x < 700f) {
                    zombie_3_2_SpriteRenderer.sprite = zombie_3_2_sprite_script.sprite_img [zombie_3_2_ani_count];
                    zombie_3_2_ani_count++;
                    zombie_3_2_ani_count++;
                }

                if (zombie_3_2_obj.transform.position.x > -110) {
                    zombie_3_2_obj.transform.position = new Vector3 (zombie_3_2_obj.transform.position.x - (3f * game_manager.tutorial_bool), zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);
                }

            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_3_2_SpriteRenderer.color = color_07;
                zombie_3_2_obj.transform.position = new Vector3 (zombie_3_2_obj.transform.position.x + 2, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);

            }

        }
        //////좀비4_1
        if ( zombie_4_1_hp <= zombie_4_1_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_4_1_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_4_1_set ();
                zombie_4_1_hit_bool = false;
            } else {
                zombie_4_1_obj.transform.position = new Vector3 (zombie_4_1_obj.transform.position.x + 2, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);
                zombie_4_1_SpriteRenderer.sprite = zombie_4_1_sprite_script.sprite_img [zombie_4_1_ani_count];
                zombie_4_1_ani_count++;
                zombie_4_1_ani_count++;

                zombie_4_1_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_4_1_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_4_1_SpriteRenderer.color = color_1;

                if  (zombie_4_1_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_4_1_ani_count = 0;
                } else if (zombie_4_1_obj.transform.position.x < 700f) {
                    zombie_4_1_SpriteRenderer.sprite = zombie_4_1_sprite_script.sprite_img [zombie_4_1_ani_count];
                    zombie_4_1_ani_count++;
                    zombie_4_1_ani_count++;
                }

                if (zombie_4_1_obj.transform.position.x > -110) {
                    zombie_4_1_obj.transform.position = new Vector3 (zombie_4_1_obj.transform.position.x - (4f * game_manager.tutorial_bool) - 0.01f, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);
                }

            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_4_1_SpriteRenderer.color = color_07;
                zombie_4_1_obj.transform.position = new Vector3 (zombie_4_1_obj.transform.position.x + 2, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);

            }

        }
        ////////좀비4_2
        if ( zombie_4_2_hp <= zombie_4_2_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_4_2_ani_count > 34) { //34 프레임(죽었을 때)
                zombie_4_2_set ();
                zombie_4_2_hit_bool = false;
            } else {
                zombie_4_2_obj.transform.position = new Vector3 (zombie_4_2_obj.transform.position.x + 2, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);
                zombie_4_2_SpriteRenderer.sprite = zombie_4_2_sprite_script.sprite_img [zombie_4_2_ani_count];
                zombie_4_2_ani_count++;
                zombie_4_2_ani_count++;

                zombie_4_2_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_4_2_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_4_2_SpriteRenderer.color = color_1;
                
                if  (zombie_4_2_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_4_2_ani_count = 0;
                } else if (zombie_4_2_obj.transform.position.x < 700f) {
                    zombie_4_2_SpriteRenderer.sprite = zombie_4_2_sprite_script.sprite_img [zombie_4_2_ani_count];
                    zombie_4_2_ani_count++;
                    zombie_4_2_ani_count++;
                }

                if (zombie_4_2_obj.transform.position.x > -110) {
                    zombie_4_2_obj.transform.position = new Vector3 (zombie_4_2_obj.transform.position.x - (4f * game_manager.tutorial_bool), zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);
                }
                
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_4_2_SpriteRenderer.color = color_07;
                zombie_4_2_obj.transform.position = new Vector3 (zombie_4_2_obj.transform.position.x + 2, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);

            }

        }
        //////좀비5_1
        if ( zombie_5_1_hp <= zombie_5_1_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            // Death frames for the 5 walkers run until the counter passes 36, so their sprite_img
            // needs at least 37 entries.
            if (zombie_5_1_ani_count > 36) { //36 프레임(죽었을 때)
                zombie_5_1_set ();
                zombie_5_1_hit_bool = false;
            } else {
                zombie_5_1_obj.transform.position = new Vector3 (zombie_5_1_obj.transform.position.x + 2, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);
                zombie_5_1_SpriteRenderer.sprite = zombie_5_1_sprite_script.sprite_img [zombie_5_1_ani_count];
                zombie_5_1_ani_count++;
                zombie_5_1_ani_count++;

                zombie_5_1_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_5_1_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_5_1_SpriteRenderer.color = color_1;
                
                if  (zombie_5_1_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_5_1_ani_count = 0;
                } else if (zombie_5_1_obj.transform.position.x < 700f) {
                    zombie_5_1_SpriteRenderer.sprite = zombie_5_1_sprite_script.sprite_img [zombie_5_1_ani_count];
                    zombie_5_1_ani_count++;
                    zombie_5_1_ani_count++;
                }

                if (zombie_5_1_obj.transform.position.x > -110) {
                    zombie_5_1_obj.transform.position = new Vector3 (zombie_5_1_obj.transform.position.x - (2f * game_manager.tutorial_bool) - 0.01f, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);
                }
                
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_5_1_SpriteRenderer.color = color_07;
                zombie_5_1_obj.transform.position = new Vector3 (zombie_5_1_obj.transform.position.x + 2, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);

            }

        }
        ////////좀비5_2
        if ( zombie_5_2_hp <= zombie_5_2_hit_damage) { //hp가 히트데미지보다 적거나 같을 때

            if (zombie_5_2_ani_count > 36) { //36 프레임(죽었을 때)
                zombie_5_2_set ();
                zombie_5_2_hit_bool = false;
            } else {
                zombie_5_2_obj.transform.position = new Vector3 (zombie_5_2_obj.transform.position.x + 2, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);
                zombie_5_2_SpriteRenderer.sprite = zombie_5_2_sprite_script.sprite_img [zombie_5_2_ani_count];
                zombie_5_2_ani_count++;
                zombie_5_2_ani_count++;

                zombie_5_2_BoxCollider2D.enabled = false;
            }
        } else {

            if (zombie_5_2_hit_bool == false) { // 만약 일반공격을 맞았을 때

                zombie_5_2_SpriteRenderer.color = color_1;

                if  (zombie_5_2_ani_count > 24) { //프레임 24에 다다르면 처음으로
                    zombie_5_2_ani_count = 0;
                } else if (zombie_5_2_obj.transform.position.x < 700f) {
                    zombie_5_2_SpriteRenderer.sprite = zombie_5_2_sprite_script.sprite_img [zombie_5_2_ani_count];
                    zombie_5_2_ani_count++;
                    zombie_5_2_ani_count++;
                }

                if (zombie_5_2_obj.transform.position.x > -110) {
                    zombie_5_2_obj.transform.position = new Vector3 (zombie_5_2_obj.transform.position.x - (2f * game_manager.tutorial_bool), zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);
                }
                
            } else { // 만약 캐릭터 애니메이션 효과를 가지는 공격을 맞았을 때

                zombie_5_2_SpriteRenderer.color = color_07;
                zombie_5_2_obj.transform.position = new Vector3 (zombie_5_2_obj.transform.position.x + 2, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);

            }

        }
    }

    public void zombie_first_set() {

        // In tutorial mode the first spawn x range is wider, 100 to 2000, instead of 700 to 1000.
        if (game_manager.tutorial_bool == 1) {
            ran_pos_x = 100;
            ran_pos_x_2 = 2000;
        } else {
            ran_pos_x = 700;
            ran_pos_x_2 = 1000;
        }

        // Each set call below sees hp <= hit damage with both at 0, so it counts a kill and adds 0
        // to the score. Taking 10 off first cancels those ten kills from the initial placement. The
        // hp statics keep the last scene's values on a reload, so they are zeroed here too.
        game_manager.zombie_kill_count += -10;
        zombie_1_1_hp = zombie_1_2_hp = zombie_2_1_hp = zombie_2_2_hp = zombie_3_1_hp = zombie_3_2_hp = zombie_4_1_hp = zombie_4_2_hp = zombie_5_1_hp = zombie_5_2_hp = 0;

        ///// 좀비 1_1_first_set
        zombie_1_1_hit_damage = 0; // 0으로 만듦
        zombie_1_1_set();
        // This overrides the x just set in zombie_1_1_set. Only the first wave uses the random
        // range; later respawns use the set formula.
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_1_1_obj.transform.position = new Vector3 (zombie_x_pos, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);

        ///// 좀비 1_2_first_set
        zombie_1_2_hit_damage = 0; // 0으로 만듦
        zombie_1_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_1_2_obj.transform.position = new Vector3 (zombie_x_pos, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);

        ///// 좀비 2_1_first_set
        zombie_2_1_hit_damage = 0; // 0으로 만듦
        zombie_2_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_2_1_obj.transform.position = new Vector3 (zombie_x_pos, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);

        ///// 좀비 2_2_first_set
        zombie_2_2_hit_damage = 0; // 0으로 만듦
        zombie_2_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_2_2_obj.transform.position = new Vector3 (zombie_x_pos, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);

        ///// 좀비 3_1_first_set
        zombie_3_1_hit_damage = 0; // 0으로 만듦
        zombie_3_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_3_1_obj.transform.position = new Vector3 (zombie_x_pos, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);

        ///// 좀비 3_2_first_set
        zombie_3_2_hit_damage = 0; // 0으로 만듦
        zombie_3_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_3_2_obj.transform.position = new Vector3 (zombie_x_pos, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);

        ///// 좀비 4_1_first_set
        zombie_4_1_hit_damage = 0; // 0으로 만듦
        zombie_4_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_4_1_obj.transform.position = new Vector3 (zombie_x_pos, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);

        ///// 좀비 4_2_first_set
        zombie_4_2_hit_damage = 0; // 0으로 만듦
        zombie_4_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_4_2_obj.transform.position = new Vector3 (zombie_x_pos, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);

        ///// 좀비 5_1_first_set
        zombie_5_1_hit_damage = 0; // 0으로 만듦
        zombie_5_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_5_1_obj.transform.position = new Vector3 (zombie_x_pos, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);

        ///// 좀비 5_2_first_set
        zombie_5_2_hit_damage = 0; // 0으로 만듦
        zombie_5_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_5_2_obj.transform.position = new Vector3 (zombie_x_pos, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);

    }


    /////////// 좀비 1_1세팅

    void zombie_1_1_set() {

        // Fewer friends push the spawn point further right, 200 units per missing friend. Example:
        // friend values summing to 3 give (7 - 3) * 200 = 800.
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        // A kill is counted only when hp has been reached by the hit damage. The score gains the
        // spawn hp, since hp itself is never lowered here. This check must run before hp is reset
        // below, or no kill would be seen.
        if (zombie_1_1_hp <= zombie_1_1_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_1_1_hp;
            game_manager.zombie_kill_count++;

            // Only walker 1_1 reports kills to the achievement script.
            achieve_achieve_script.kill_zombie_chk ();
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        // Example: with all levels at 1 the five products give level_product_sum = 5. With boss_count 2 that
        // makes hp = 5*2 + 2*2*4 = 26. The boss term grows with the square of the round.
        zombie_1_1_hp = level_product_sum * 2 + game_manager.boss_count * game_manager.boss_count * 4; // hp 다시 초기화
        zombie_1_1_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        // A random start frame keeps walkers from animating in step. The range end 24 is excluded.
        zombie_1_1_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(-90, -210); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        // x grows with distance below zero, so lower spawns start further right. Example: y = -150
        // and offset 800 give x = 600 + 800 + 600 = 2000. z is y + 120, so depth follows height.
        zombie_1_1_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -4, zombie_y_pos_bottom, zombie_y_pos_bottom + 120); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_1_1_BoxCollider2D.enabled = true;

        // A sound plays on every respawn, including the ten from the first placement.
        sound_script.sound_singleton.zombie_sound_play();

    }
    void zombie_1_2_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_1_2_hp <= zombie_1_2_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_1_2_hp;
            game_manager.zombie_kill_count++;
        }

        // This sum has four products and leaves out player_level and the friend_6 * friend_7 term,
        // so with all levels at 1 level_product_sum is 4, not 5.
        int level_product_sum = game_manager.friend_1_level * game_manager.friend_2_level + game_manager.friend_3_level * game_manager.friend_4_level + game_manager.friend_5_level * game_manager.friend_6_level + game_manager.friend_8_level * game_manager.friend_9_level;

        zombie_1_2_hp = level_product_sum * 2 + game_manager.boss_count * game_manager.boss_count * 4; // hp 다시 초기화
        zombie_1_2_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_1_2_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(0, 150); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        // On the upper band x = 600 + offset + 4y and z = y + 85. Example: y = 100 and offset 800
        // give x = 1800 and z = 185.
        zombie_1_2_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + (zombie_y_pos_bottom * 4), zombie_y_pos_bottom, zombie_y_pos_bottom + 85); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_1_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }

    ///////////좀비 2_1 세팅
    void zombie_2_1_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_2_1_hp <= zombie_2_1_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_2_1_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        // The 2 walkers have the highest hp: level_product_sum * 5 plus boss_count squared times 6.
        zombie_2_1_hp = level_product_sum * 5 + game_manager.boss_count * game_manager.boss_count * 6; // hp 다시 초기화
        zombie_2_1_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_2_1_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(-90, -210); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_2_1_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -4, zombie_y_pos_bottom, zombie_y_pos_bottom + 120); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_2_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }

    void zombie_2_2_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_2_2_hp <= zombie_2_2_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_2_2_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        zombie_2_2_hp = level_product_sum * 5 + game_manager.boss_count * game_manager.boss_count * 6; // hp 다시 초기화
        zombie_2_2_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_2_2_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(0, 150); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_2_2_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * 4, zombie_y_pos_bottom, zombie_y_pos_bottom + 85); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_2_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }

    ///////////좀비 3_1세팅

    void zombie_3_1_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_3_1_hp <= zombie_3_1_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_3_1_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        // The 3 walkers use level_product_sum * 4 plus boss_count squared times 5.
        zombie_3_1_hp = level_product_sum * 4 + game_manager.boss_count * game_manager.boss_count * 5; // hp 다시 초기화
        zombie_3_1_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_3_1_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(-90, -210); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_3_1_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -4, zombie_y_pos_bottom, zombie_y_pos_bottom + 120); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_3_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }
    void zombie_3_2_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_3_2_hp <= zombie_3_2_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_3_2_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        zombie_3_2_hp = level_product_sum * 4 + game_manager.boss_count * game_manager.boss_count * 5; // hp 다시 초기화
        zombie_3_2_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_3_2_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(0, 150); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_3_2_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * 4, zombie_y_pos_bottom, zombie_y_pos_bottom + 85); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_3_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }
    //////////////좀비 4_1세팅
    void zombie_4_1_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_4_1_hp <= zombie_4_1_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_4_1_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        // Walker 4_1 has the lowest hp factor, level_product_sum * 1, and its spawn uses a slope of 5 and sits
        // 20 units lower.
        zombie_4_1_hp = level_product_sum * 1 + game_manager.boss_count * game_manager.boss_count * 3; // hp 다시 초기화
        zombie_4_1_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_4_1_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(-90, -210); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_4_1_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -5, zombie_y_pos_bottom - 20, zombie_y_pos_bottom + 120); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_4_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }

    void zombie_4_2_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_4_2_hp <= zombie_4_2_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_4_2_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        zombie_4_2_hp = level_product_sum * 2 + game_manager.boss_count * game_manager.boss_count * 3; // hp 다시 초기화
        zombie_4_2_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_4_2_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(0, 150); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        // As on 4_1, this walker uses a slope of 5 and sits 20 units below its random y.
        zombie_4_2_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * 5, zombie_y_pos_bottom - 20, zombie_y_pos_bottom + 85); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_4_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }

    ///////좀비 5_1세팅
    void zombie_5_1_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_5_1_hp <= zombie_5_1_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_5_1_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        zombie_5_1_hp = level_product_sum * 2 + game_manager.boss_count * game_manager.boss_count * 4; // hp 다시 초기화
        zombie_5_1_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_5_1_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(-90, -210); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_5_1_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -4, zombie_y_pos_bottom, zombie_y_pos_bottom + 120); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_5_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }
    void zombie_5_2_set() {

        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6 + game_manager.friend_7)) * 200;

        if (zombie_5_2_hp <= zombie_5_2_hit_damage) { //destroy count 증가하고 게임점수 증가
            game_manager.game_score += zombie_5_2_hp;
            game_manager.zombie_kill_count++;
        }

        int level_product_sum = game_manager.player_level * game_manager.friend_1_level + game_manager.friend_2_level * game_manager.friend_3_level + game_manager.friend_4_level * game_manager.friend_5_level + game_manager.friend_6_level * game_manager.friend_7_level + game_manager.friend_8_level * game_manager.friend_9_level;

        // level_product_sum is added here without a multiplier.
        zombie_5_2_hp = level_product_sum + game_manager.boss_count * game_manager.boss_count * 4; // hp 다시 초기화
        zombie_5_2_hit_damage = 0; // 히트데미지 0으로 다시 초기화 해두기
        zombie_5_2_ani_count = Random.Range(0, 24); // 애니메이션 프레임 시작을 다를 수 있게 한다.
        zombie_y_pos_bottom = Random.Range(0, 150); // y좌표 중 난수를 생성해서 랜덤으로 초기 위치 만들기
        zombie_5_2_obj.transform.position = new Vector3( 600 + zombie_x_pos_player_count + zombie_y_pos_bottom * 4, zombie_y_pos_bottom, zombie_y_pos_bottom + 85); // = 랜덤으로 저장된 좌표 값으로 초기 위치를 만듦
        zombie_5_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();

    }


}
