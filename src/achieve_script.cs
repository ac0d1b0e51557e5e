/*
 * Reports Google Play achievements through Unity's Social API for level-50 units, total combat
 * power, bosses beaten and zombie kills. Start copies one saved flag per achievement from
 * PlayerPrefs into a field. level_50_power_chk and kill_zombie_chk read static game_manager
 * values, compare them with fixed thresholds and report each achievement whose flag is still 0.
 * Both check methods do nothing unless title_script.google_login_chk equals 1. Combat power is not
 * stored: level_50_power_chk rebuilds it on each call from levels, damage items, boss count and a
 * global reward multiplier.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class achieve_script : MonoBehaviour {

    //전투력 저장 값들
    //친구들 전투력 관련 저장 값들
    int friend_9_att; int friend_9_damage;
    /// <summary>
    /// Each *_damage / *_att pair is scratch state written only by level_50_power_chk. *_damage is
    /// the level-based base value and *_att is the final value after the boss, item and reward
    /// multipliers. All of them are recomputed on every call.
    /// </summary>
    int friend_8_att; int friend_8_damage;
    int friend_7_att; int friend_7_damage;
    int friend_6_att; int friend_6_damage;
    int friend_5_att; int friend_5_damage;
    int friend_4_att; int friend_4_damage;
    int friend_3_att; int friend_3_damage;
    int friend_2_att; int friend_2_damage;
    int friend_1_att; int friend_1_damage;
    int player_att; int player_damage;
    /// <summary>
    /// Sum of the ten *_att values from the latest level_50_power_chk call, compared against the
    /// power thresholds. Friends whose ownership flag is 0 contribute 0.
    /// </summary>
    int striking_power_total;

    //좀비 킬수 업적 관련 저장 값들
    int kill_count_save_1000000; //백만
    /// <summary>
    /// Every *_save field below is 0 until its achievement report succeeds, then 1 both here and in
    /// PlayerPrefs. A key that was never written reads as 0, so a fresh install starts with every
    /// achievement unreported.
    /// </summary>
    int kill_count_save_500000; //오십만
	int kill_count_save_100000; //십만
	int kill_count_save_50000; //오만
	int kill_count_save_10000; //만
	int kill_count_save_5000; //오천
	int kill_count_save_2000; //이천
	int kill_count_save_1000; //천
	int kill_count_save_500; //오백
	int kill_count_save_100; //백

	//전투력 업적 관련 저장 값들
    int friend_9_level_50_save;
    /// <summary>
    /// Level-50 flags for the nine friends and the player, checked against
    /// game_manager.friend_N_level and player_level.
    /// </summary>
    int friend_8_level_50_save;
    int friend_7_level_50_save;
    int friend_6_level_50_save;
    int friend_5_level_50_save;
    int friend_4_level_50_save;
    int friend_3_level_50_save;
    int friend_2_level_50_save;
    int friend_1_level_50_save;
	int player_level_50_save;
	/// <summary>
	/// Combat power flags. Each one is tested on its own, so several can be reported in the same
	/// call.
	/// </summary>
	int striking_power_total_save_50000; //5만
	int striking_power_total_save_40000; //4만
	int striking_power_total_save_30000; //3만
	int striking_power_total_save_20000; //2만
	int striking_power_total_save_10000; //1만
	int striking_power_total_save_5000; //5천
	int striking_power_total_save_1000; //1천
	int striking_power_total_save_500; //5백

	//보스 업적 관련 저장 값들
	int boss_10_save;
	/// <summary>
	/// Boss flags, tested against game_manager.boss_count in kill_zombie_chk.
	/// </summary>
	int boss_20_save;
	int boss_30_save;
	int boss_40_save;
	int boss_50_save;

	/// <summary>
	/// Flags are read here. A success sets both local storage and the field, so an achievement is
	/// not reported again in this session nor the next.
	/// </summary>
	void Start () {
        //업적 횟수 불러오기
        kill_count_save_1000000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_1000000");
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so unreported achievements
		// need no initial write.
		kill_count_save_500000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_500000");
		kill_count_save_100000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_100000");
		kill_count_save_50000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_50000");
		kill_count_save_10000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_10000");
		kill_count_save_5000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_5000");
		kill_count_save_2000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_2000");
		kill_count_save_1000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_1000");
		kill_count_save_500 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_500");
		kill_count_save_100 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_100");
        //친구들 만렙 업적 횟수 불러오기
        friend_9_level_50_save = PlayerPrefs.GetInt("friend_9_level_50_SAVE");
		// These key strings must match the SetInt calls in the success callbacks character for
		// character, casing included. If they differ, a reported achievement reads as unreported
		// after a restart and gets reported again.
		friend_8_level_50_save = PlayerPrefs.GetInt("friend_8_level_50_SAVE");
		friend_7_level_50_save = PlayerPrefs.GetInt("friend_7_level_50_SAVE");
		friend_6_level_50_save = PlayerPrefs.GetInt("friend_6_level_50_SAVE");
		friend_5_level_50_save = PlayerPrefs.GetInt("friend_5_level_50_SAVE");
		friend_4_level_50_save = PlayerPrefs.GetInt("friend_4_level_50_SAVE");
		friend_3_level_50_save = PlayerPrefs.GetInt("friend_3_level_50_SAVE");
		friend_2_level_50_save = PlayerPrefs.GetInt("friend_2_level_50_SAVE");
		friend_1_level_50_save = PlayerPrefs.GetInt("friend_1_level_50_SAVE");
		player_level_50_save = PlayerPrefs.GetInt("player_level_50_SAVE");
        //전투력 업적 불러오기
		striking_power_total_save_50000 = PlayerPrefs.GetInt("striking_power_total_SAVE_50000");
		striking_power_total_save_40000 = PlayerPrefs.GetInt("striking_power_total_SAVE_40000");
		striking_power_total_save_30000 = PlayerPrefs.GetInt("striking_power_total_SAVE_30000");
		striking_power_total_save_20000 = PlayerPrefs.GetInt("striking_power_total_SAVE_20000");
		striking_power_total_save_10000 = PlayerPrefs.GetInt("striking_power_total_SAVE_10000");
		striking_power_total_save_5000 = PlayerPrefs.GetInt("striking_power_total_SAVE_5000");
		striking_power_total_save_1000 = PlayerPrefs.GetInt("striking_power_total_SAVE_1000");
		striking_power_total_save_500 = PlayerPrefs.GetInt("striking_power_total_SAVE_500");
		//보스 업적 불러오기
		boss_10_save = PlayerPrefs.GetInt("boss_10_SAVE");
		boss_20_save = PlayerPrefs.GetInt("boss_20_SAVE");
		boss_30_save = PlayerPrefs.GetInt("boss_30_SAVE");
		boss_40_save = PlayerPrefs.GetInt("boss_40_SAVE");
		boss_50_save = PlayerPrefs.GetInt("boss_50_SAVE");

	}

	/// <summary>
	/// Recomputes each unit's attack and the combined combat power from current game_manager state,
	/// then reports any level-50 and power achievements that are newly reached. Only fields are
	/// updated, and only inside the report callbacks.
	/// </summary>
	public void level_50_power_chk()
		{
        // Without a Google login nothing is computed or reported. The flags stay 0, so the same
        // achievements are tried again on a later call once logged in.
        if (title_script.google_login_chk == 1)
        {
            //친구들 업적 - 만렙
            friend_9_damage = (int)(Mathf.Round(game_manager.friend_9_level * game_manager.friend_9_level * 0.4f + 0.2f));//친구들 데미지 계산
            // The item multiplier is the item value plus 5% per item level above 1. For example,
            // item value 1 at item level 3 gives 1 + 2 * 0.05 = 1.1. At item level 1 the
            // multiplier is just the item value.
            float friend_9_item_value = (game_manager.item_friend_9_damage) + (((game_manager.item_friend_9_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            // Each boss beaten adds 10% of base damage plus a flat 0.3. For example, damage 100
            // with 5 bosses gives (100 + 50 + 1.5) * item.
            friend_9_att = (int)(Mathf.Round((friend_9_damage + (friend_9_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_9_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            // The reward multiplier is applied after the first rounding, so two roundings happen
            // in a row. For example, an attack of 41 with reward_all_damage 1.5 gives 61.5, which
            // rounds to 62 because Mathf.Round sends halves to the even integer.
            friend_9_att = (int)(Mathf.Round(friend_9_att * game_manager.reward_all_damage));

            // Friend 8's base grows faster than friend 9's. At level 10 it is 100 * 0.7 + 50 =
            // 120, against 100 * 0.4 + 0.2 = 40.2, which rounds to 40, for friend 9.
            friend_8_damage = (int)(Mathf.Round(game_manager.friend_8_level * game_manager.friend_8_level * 0.7f + game_manager.friend_8_level * 5));//친구들 데미지 계산
            float friend_8_item_value = (game_manager.item_friend_8_damage) + (((game_manager.item_friend_8_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_8_att = (int)(Mathf.Round((friend_8_damage + (friend_8_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_8_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_8_att = (int)(Mathf.Round(friend_8_att * game_manager.reward_all_damage));

            friend_7_damage = (int)(Mathf.Round(game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f));//친구들 데미지 계산
            friend_7_att = (int)(Mathf.Round(friend_7_damage + (friend_7_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_7_att = (int)(Mathf.Round(friend_7_att * game_manager.reward_all_damage));

            // At level 10 this base is 100 * 0.3 + 10 = 40. Friend 2 uses the same formula.
            friend_6_damage = (int)(Mathf.Round(game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level));//친구들 데미지 계산
            float friend_6_item_value = (game_manager.item_friend_6_damage) + (((game_manager.item_friend_6_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_6_att = (int)(Mathf.Round((friend_6_damage + (friend_6_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_6_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_6_att = (int)(Mathf.Round(friend_6_att * game_manager.reward_all_damage));

            friend_5_damage = (int)(Mathf.Round(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5));//친구들 데미지 계산
            float friend_5_item_value = (game_manager.item_friend_5_damage) + (((game_manager.item_friend_5_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_5_att = (int)(Mathf.Round((friend_5_damage + (friend_5_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_5_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_5_att = (int)(Mathf.Round(friend_5_att * game_manager.reward_all_damage));

            // At level 10 this base is 100 * 0.8 + 50 = 130.
            friend_4_damage = (int)(Mathf.Round(game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5));//친구들 데미지 계산
            float friend_4_item_value = (game_manager.item_friend_4_damage) + (((game_manager.item_friend_4_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_4_att = (int)(Mathf.Round((friend_4_damage + (friend_4_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_4_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_4_att = (int)(Mathf.Round(friend_4_att * game_manager.reward_all_damage));

            // At level 10 this base is 100 + 100 = 200.
            friend_3_damage = (int)(Mathf.Round(game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10));//친구들 데미지 계산
            float friend_3_item_value = (game_manager.item_friend_3_damage) + (((game_manager.item_friend_3_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_3_att = (int)(Mathf.Round((friend_3_damage + (friend_3_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_3_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_3_att = (int)(Mathf.Round(friend_3_att * game_manager.reward_all_damage));

            friend_2_damage = (int)(Mathf.Round(game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level));//친구들 데미지 계산
            float friend_2_item_value = (game_manager.item_friend_2_damage) + (((game_manager.item_friend_2_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_2_att = (int)(Mathf.Round((friend_2_damage + (friend_2_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_2_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_2_att = (int)(Mathf.Round(friend_2_att * game_manager.reward_all_damage));

            // At level 10 this base is 100 * 0.5 + 10 = 60.
            friend_1_damage = (int)(Mathf.Round(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level));//친구들 데미지 계산
            float friend_1_item_value = (game_manager.item_friend_1_damage) + (((game_manager.item_friend_1_damage_level) - 1) * 0.05f);  //친구들 피해 아이템 계산
            friend_1_att = (int)(Mathf.Round((friend_1_damage + (friend_1_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (friend_1_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            friend_1_att = (int)(Mathf.Round(friend_1_att * game_manager.reward_all_damage));

            // The player uses the same base as friend 9. Level 10 gives 40.2, which rounds to 40,
            // and level 50 gives 1000.2, which rounds to 1000.
            player_damage = (int)(Mathf.Round(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f));//플레이어 데미지 계산
            float player_item_value = (game_manager.item_player_damage) + (((game_manager.item_player_damage_level) - 1) * 0.05f);  //플레이어 피해 아이템 계산
            player_att = (int)(Mathf.Round((player_damage + (player_damage * (game_manager.boss_count) * 0.1f) + (game_manager.boss_count) * 0.3f) * (player_item_value)));                //변수와 보스카운트로 최종 공격력 계산후 반올림
            player_att = (int)(Mathf.Round(player_att * game_manager.reward_all_damage));
            //전투력 계산 끝

            if (game_manager.friend_1 == 0)
                {
                    // A friend flag of 0 zeroes that friend's attack after it has been computed,
                    // so the friend adds nothing to the total. The level-50 checks further down
                    // read friend_N_level directly and ignore these ownership flags.
                    friend_1_att = 0;
                }

            if (game_manager.friend_2 == 0)
                {
                    friend_2_att = 0;
                }

            if (game_manager.friend_3 == 0)
                {
                    friend_3_att = 0;
                }

            if (game_manager.friend_4 == 0)
                {
                    friend_4_att = 0;
                }

            if (game_manager.friend_5 == 0)
                {
                    friend_5_att = 0;
                }

            if (game_manager.friend_6 == 0)
                {
                    friend_6_att = 0;
                }

            if (game_manager.friend_7 == 0)
                {
                    friend_7_att = 0;
                }

            if (game_manager.friend_8 == 0)
                {
                    friend_8_att = 0;
                }

            if (game_manager.friend_9 == 0)
                {
                    friend_9_att = 0;
                }

            // For example, with only the player owned at level 50 and no bosses, items at 1 and
            // reward 1, the total is 1000. That reaches the 1000 and 500 thresholds but not 5000.
            striking_power_total = friend_9_att + friend_8_att + friend_7_att + friend_6_att + friend_5_att + friend_4_att + friend_3_att + friend_2_att + friend_1_att + player_att; //위에서 계산한 각각 데미지 합산하여 전체 전투력 계산


            //친구들 업적 - 만렙
            //9번 용병
            if (game_manager.friend_9_level == 50 && friend_9_level_50_save == 0)
            {
                // Progress 100 marks the achievement as fully complete. The callback may run after
                // this method returns. The flag is set only when success is true, so a failed
                // report leaves it at 0 and the next call reports again.
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_9_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_9_level_50_SAVE", 1);
                        friend_9_level_50_save = 1;
                    }
                });
            }

                //8번 용병
                if (game_manager.friend_8_level == 50 && friend_8_level_50_save == 0)
            {
                // Each unit's level-50 check is independent of the others, so several units at
                // level 50 are all reported in the same call.
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_8_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_8_level_50_SAVE", 1);
                        friend_8_level_50_save = 1;
                    }
                });
            }

            //7번 용병
            if (game_manager.friend_7_level == 50 && friend_7_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_7_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_7_level_50_SAVE", 1);
                        friend_7_level_50_save = 1;
                    }
                });
            }

            //6번 용병
            if (game_manager.friend_6_level == 50 && friend_6_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_6_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_6_level_50_SAVE", 1);
                        friend_6_level_50_save = 1;
                    }
                });
            }

            //5번 용병
            if (game_manager.friend_5_level == 50 && friend_5_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_5_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_5_level_50_SAVE", 1);
                        friend_5_level_50_save = 1;
                    }
                });
            }

            //4번 용병
            if (game_manager.friend_4_level == 50 && friend_4_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_4_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_4_level_50_SAVE", 1);
                        friend_4_level_50_save = 1;
                    }
                });
            }

            //3번 용병
            if (game_manager.friend_3_level == 50 && friend_3_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_3_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_3_level_50_SAVE", 1);
                        friend_3_level_50_save = 1;
                    }
                });
            }

            //2번 용병
            if (game_manager.friend_2_level == 50 && friend_2_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_2_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_2_level_50_SAVE", 1);
                        friend_2_level_50_save = 1;
                    }
                });
            }

            //1번 용병
            if (game_manager.friend_1_level == 50 && friend_1_level_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_1_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("friend_1_level_50_SAVE", 1);
                        friend_1_level_50_save = 1;
                    }
                });
            }

            //플레이어
            if (game_manager.player_level == 50 && player_level_50_save == 0)
            {
                // The level must be exactly 50. A level above 50 never triggers this achievement.
                Social.ReportProgress("ACHIEVEMENT_ID_PLAYER_LEVEL_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("player_level_50_SAVE", 1);
                        player_level_50_save = 1;
                    }
                });
            }

            //전투력 업적 - 계산하여 뜰 수 있도록
            //5만
            if (striking_power_total >= 50000 && striking_power_total_save_50000 == 0)
            {
                // These thresholds are separate ifs, not an else-if chain. A total of 12000 with
                // no flags set reports 10000, 5000, 1000 and 500 in the same call, each with its
                // own callback.
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_50000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        // The PlayerPrefs write persists the flag across sessions, and the field
                        // stops repeat reports within this session.
                        PlayerPrefs.SetInt("striking_power_total_SAVE_50000", 1);
                        striking_power_total_save_50000 = 1;
                    }
                });
            }

            //4만
            if (striking_power_total >= 40000 && striking_power_total_save_40000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_40000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_40000", 1);
                        striking_power_total_save_40000 = 1;
                    }
                });
            }

            //3만
            if (striking_power_total >= 30000 && striking_power_total_save_30000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_30000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_30000", 1);
                        striking_power_total_save_30000 = 1;
                    }
                });
            }

            //2만
            if (striking_power_total >= 20000 && striking_power_total_save_20000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_20000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_20000", 1);
                        striking_power_total_save_20000 = 1;
                    }
                });
            }

            //1만
            if (striking_power_total >= 10000 && striking_power_total_save_10000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_10000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_10000", 1);
                        striking_power_total_save_10000 = 1;
                    }
                });
            }

            //5천
            if (striking_power_total >= 5000 && striking_power_total_save_5000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_5000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_5000", 1);
                        striking_power_total_save_5000 = 1;
                    }
                });
            }

            //1천
            if (striking_power_total >= 1000 && striking_power_total_save_1000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_1000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_1000", 1);
                        striking_power_total_save_1000 = 1;
                    }
                });
            }

            //5백
            if (striking_power_total >= 500 && striking_power_total_save_500 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_500", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_500", 1);
                        striking_power_total_save_500 = 1;
                    }
                });
            }
        }
    }


    /// <summary>
    /// Reports boss-count and zombie-kill achievements from game_manager.boss_count and
    /// zombie_kill_count. It uses the same flag-per-achievement pattern and the same login guard as
    /// level_50_power_chk.
    /// </summary>
    public void kill_zombie_chk()
    {
        if (title_script.google_login_chk == 1)
        {
            //보스 업적
            if (game_manager.boss_count >= 10 && boss_10_save == 0)
            {
                // The boss thresholds are independent ifs. A boss count of 25 with no flags set
                // reports the 10 and 20 achievements together.
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_10", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("boss_10_SAVE", 1);
                        boss_10_save = 1;
                    }
                });
            }

            if (game_manager.boss_count >= 20 && boss_20_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_20", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("boss_20_SAVE", 1);
                        boss_20_save = 1;
                    }
                });
            }

            if (game_manager.boss_count >= 30 && boss_30_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_30", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("boss_30_SAVE", 1);
                        boss_30_save = 1;
                    }
                });
            }

            if (game_manager.boss_count >= 40 && boss_40_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_40", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("boss_40_SAVE", 1);
                        boss_40_save = 1;
                    }
                });
            }

            if (game_manager.boss_count >= 50 && boss_50_save == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_50", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("boss_50_SAVE", 1);
                        boss_50_save = 1;
                    }
                });
            }
            //보스 업적 끝

            //킬수 업적
            if (game_manager.zombie_kill_count >= 1000000 && kill_count_save_1000000 == 0)
            {
                // Unlike the other groups, the kill thresholds form an else-if chain, so at most
                // one kill achievement is reported per call: the highest tier that is reached and
                // still flagged 0. For example, 12000 kills with no flags set reports 10000 now.
                // Once that callback has set its flag, later calls report 5000, then 2000, and so
                // on down.
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_1000000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_1000000", 1);
                        kill_count_save_1000000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 500000 && kill_count_save_500000 == 0)
            {
                // This tier is reached only when the higher tier is either not yet reached or
                // already flagged 1.
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_500000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_500000", 1);
                        kill_count_save_500000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 100000 && kill_count_save_100000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_100000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_100000", 1);
                        kill_count_save_100000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 50000 && kill_count_save_50000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_50000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_50000", 1);
                        kill_count_save_50000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 10000 && kill_count_save_10000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_10000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_10000", 1);
                        kill_count_save_10000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 5000 && kill_count_save_5000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_5000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_5000", 1);
                        kill_count_save_5000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 2000 && kill_count_save_2000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_2000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_2000", 1);
                        kill_count_save_2000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 1000 && kill_count_save_1000 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_1000", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_1000", 1);
                        kill_count_save_1000 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 500 && kill_count_save_500 == 0)
            {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_500", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_500", 1);
                        kill_count_save_500 = 1;
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 100 && kill_count_save_100 == 0)
            {
                // This is the lowest tier. With fewer than 100 kills, no kill achievement is
                // reported.
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_100", 100.0f, (bool success) =>
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_100", 1);
                        kill_count_save_100 = 1;
                    }
                });
            }
        }
	}
}
