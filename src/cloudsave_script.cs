/*
 * Backs up and restores the game's progress through the Google Play Games saved-game service,
 * using one named save slot. SaveGame copies game_manager fields into a SaveData object, opens the
 * slot, and commits SaveData.ToBytes of that object with a played time one minute longer than the
 * slot's. LoadGame opens the same slot, reads its bytes, turns them back into SaveData with
 * SaveData.FromBytes, writes the values to game_manager and PlayerPrefs, and then loads the title
 * scene. Each service call reports through a callback, so the public methods return before any
 * data has moved, and a failed status at any step ends the chain without a log entry. The
 * remaining public methods are UI entry points that toggle a popup and show the service's
 * saved-game picker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// As a MonoBehaviour, this component must sit on a GameObject for StartCoroutine and the
/// Inspector-assigned popup field to work, and its coroutines run on that object.
/// </summary>
public class cloudsave_script : MonoBehaviour
{
    /// <summary>
    /// Opens the named save without blocking and passes a status and the save's metadata to
    /// callback. Reads and commits later need that metadata, so work that depends on the open has
    /// to go inside callback and not after the call.
    /// </summary>
    private void ReadSaveGame(string filename, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
    {
        ISavedGameClient savedGame = GooglePlayGames.PlayGamesPlatform.Instance.SavedGame;
        // ReadCacheOrNetwork lets the library use its local cache when it has one and go to the
        // network otherwise. When versions conflict, UseLongestPlaytime keeps the one with the
        // larger played time. WriteSaveGame raises that time on each commit, so a version written
        // later from the same base wins.
        savedGame.OpenWithAutomaticConflictResolution(filename, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseLongestPlaytime, callback);
    }

    /// <summary>
    /// Commits savedData to a save that is already open; game must be metadata from a successful
    /// open, which in SaveGame is the one ReadSaveGame hands on. The update sets only played time
    /// and description.
    /// </summary>
    private void WriteSaveGame(ISavedGameMetadata game, byte[] savedData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
    {
        // The whole played time so far plus one minute. Played time 2 h 5 min becomes 2 h 6 min.
        TimeSpan minutes = TimeSpan.FromMinutes(game.TotalTimePlayed.TotalMinutes + 1);
        // The description joins DateTime.Now in local time, formatted by the current culture, so
        // its text differs between devices and locales; nothing in this component parses it back.
        SavedGameMetadataUpdate metadataUpdate = new SavedGameMetadataUpdate.Builder().WithUpdatedPlayedTime(minutes).WithUpdatedDescription("Saved at: " + DateTime.Now).Build();
        ISavedGameClient savedGame = GooglePlayGames.PlayGamesPlatform.Instance.SavedGame;
        // CommitUpdate reports to callback with a status and the stored metadata once the write
        // completes; in SaveGame this is the callback built at the top of that method.
        savedGame.CommitUpdate(game, metadataUpdate, savedData, callback);
    }

    /// <summary>
    /// Takes the snapshot of game_manager when the method runs, not when the slot opens. save_data
    /// is captured by the open callback, so changes made while the request is in flight are not
    /// included. Inside that callback, cb runs first and records currentGame and requests the
    /// slot's bytes; only then, and only on Success, does the commit start.
    /// </summary>
    public void SaveGame()
    {
        MonoBehaviour.print("savegame");
        // Passed to WriteSaveGame, so it is the delegate that receives the commit's status and
        // metadata.
        System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata> callback = (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus status, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata game) => { };
        // Receives the bytes that cb requests from the opened save.
        System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus, byte[]> readBinaryCallback = delegate (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus status, byte[] data)
        {
        };
        System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata> cb = (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus status, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata game) =>
        {
            // Only the Success status counts here; any other status leaves currentGame unchanged
            // and issues no read.
            bool open_success = status == GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.Success;
            if (open_success)
            {
                // Stored as the most recently opened save.
                currentGame = game;
                // This read targets the same opened save that the outer callback commits to right
                // after cb returns.
                GooglePlayGames.PlayGamesPlatform.Instance.SavedGame.ReadBinaryData(game, readBinaryCallback);
            }
        };
        // Each SaveData member receives one game_manager field. LoadGame copies the members back
        // by the same short names, so a member added here also needs its copy there, and the
        // reverse; otherwise its value does not survive a save and load.
        SaveData save_data = new SaveData
        {
            player_select = game_manager.player_select,
            t_b = game_manager.tutorial_bool,
            b_c = game_manager.boss_count,
            g_s = game_manager.game_score,
            s_f_t = game_manager.search_full_time,
            k_z = game_manager.zombie_kill_count,
            f_1 = game_manager.friend_1,
            f_2 = game_manager.friend_2,
            f_3 = game_manager.friend_3,
            f_4 = game_manager.friend_4,
            f_5 = game_manager.friend_5,
            f_6 = game_manager.friend_6,
            f_7 = game_manager.friend_7,
            f_8 = game_manager.friend_8,
            f_9 = game_manager.friend_9,
            p_l = game_manager.player_level,
            f_1_l = game_manager.friend_1_level,
            f_2_l = game_manager.friend_2_level,
            f_3_l = game_manager.friend_3_level,
            f_4_l = game_manager.friend_4_level,
            f_5_l = game_manager.friend_5_level,
            f_6_l = game_manager.friend_6_level,
            f_7_l = game_manager.friend_7_level,
            f_8_l = game_manager.friend_8_level,
            f_9_l = game_manager.friend_9_level,
            a_s = game_manager.all_speed_level,
            p_s = game_manager.item_player_speed,
            f_1_s = game_manager.item_friend_1_speed,
            f_2_s = game_manager.item_friend_2_speed,
            f_3_s = game_manager.item_friend_3_speed,
            f_4_s = game_manager.item_friend_4_speed,
            f_5_s = game_manager.item_friend_5_speed,
            f_6_s = game_manager.item_friend_6_speed,
            f_8_s = game_manager.item_friend_8_speed,
            f_9_s = game_manager.item_friend_9_speed,
            p_d = game_manager.item_player_damage,
            f_1_d = game_manager.item_friend_1_damage,
            f_2_d = game_manager.item_friend_2_damage,
            f_3_d = game_manager.item_friend_3_damage,
            f_4_d = game_manager.item_friend_4_damage,
            f_5_d = game_manager.item_friend_5_damage,
            f_6_d = game_manager.item_friend_6_damage,
            f_8_d = game_manager.item_friend_8_damage,
            f_9_d = game_manager.item_friend_9_damage,
            p_c = game_manager.item_player_cri_chance,
            f_1_c = game_manager.item_friend_1_cri_chance,
            f_2_c = game_manager.item_friend_2_cri_chance,
            f_3_c = game_manager.item_friend_3_cri_chance,
            f_4_c = game_manager.item_friend_4_cri_chance,
            f_5_c = game_manager.item_friend_5_cri_chance,
            f_6_c = game_manager.item_friend_6_cri_chance,
            f_8_c = game_manager.item_friend_8_cri_chance,
            f_9_c = game_manager.item_friend_9_cri_chance,
            item_s = game_manager.item_spd_2_count,
            item_a = game_manager.item_att_2_count,
            max_l = game_manager.game_max_level,
            cri_d = game_manager.cri_damage,
            item_d_p_lv = game_manager.item_player_damage_level,
            item_d_f_1_lv = game_manager.item_friend_1_damage_level,
            item_d_f_2_lv = game_manager.item_friend_2_damage_level,
            item_d_f_3_lv = game_manager.item_friend_3_damage_level,
            item_d_f_4_lv = game_manager.item_friend_4_damage_level,
            item_d_f_5_lv = game_manager.item_friend_5_damage_level,
            item_d_f_6_lv = game_manager.item_friend_6_damage_level,
            item_d_f_8_lv = game_manager.item_friend_8_damage_level,
            item_d_f_9_lv = game_manager.item_friend_9_damage_level,
            item_s_p_lv = game_manager.item_player_speed_level,
            item_s_f_1_lv = game_manager.item_friend_1_speed_level,
            item_s_f_2_lv = game_manager.item_friend_2_speed_level,
            item_s_f_3_lv = game_manager.item_friend_3_speed_level,
            item_s_f_4_lv = game_manager.item_friend_4_speed_level,
            item_s_f_5_lv = game_manager.item_friend_5_speed_level,
            item_s_f_6_lv = game_manager.item_friend_6_speed_level,
            item_s_f_8_lv = game_manager.item_friend_8_speed_level,
            item_s_f_9_lv = game_manager.item_friend_9_speed_level,
            item_c_p_lv = game_manager.item_player_cri_chance_level,
            item_c_f_1_lv = game_manager.item_friend_1_cri_chance_level,
            item_c_f_2_lv = game_manager.item_friend_2_cri_chance_level,
            item_c_f_3_lv = game_manager.item_friend_3_cri_chance_level,
            item_c_f_4_lv = game_manager.item_friend_4_cri_chance_level,
            item_c_f_5_lv = game_manager.item_friend_5_cri_chance_level,
            item_c_f_6_lv = game_manager.item_friend_6_cri_chance_level,
            item_c_f_8_lv = game_manager.item_friend_8_cri_chance_level,
            item_c_f_9_lv = game_manager.item_friend_9_cri_chance_level,
            reward_a_d = game_manager.reward_all_damage_get,
            reward_d_p = game_manager.reward_dna_plus_get,
            reward_c_d = game_manager.reward_up_cost_down_get,
            reward_s_2 = game_manager.reward_search_get_2_get,
            reward_b_2 = game_manager.reward_box_get_2_get,
            up_kit = game_manager.upgrade_kit
        };
        // The file name must match the one LoadGame opens, or saves and loads would address
        // different slots.
        // The packed data is committed to the save that this open returns, once it has opened.
        ReadSaveGame("Zombieiscoming", (SavedGameRequestStatus status, ISavedGameMetadata game) =>
        {
            // Called before the commit check, so currentGame and the read request are set up
            // whether or not the commit follows.
            cb(status, game);
            // SaveData.ToBytes runs inside the callback, so the snapshot is serialized only after
            // a successful open, and a failed open serializes and commits nothing.
            if (status == SavedGameRequestStatus.Success) WriteSaveGame(game, SaveData.ToBytes(save_data), callback);
        });
        
    }

    /// <summary>
    /// Restores progress in three asynchronous steps: ReadSaveGame opens the slot, cb reads its
    /// bytes, and readBinaryCallback decodes and applies them. The callbacks are declared in
    /// reverse order of use because each refers to the next. A failed open or read status ends the
    /// chain; game_manager and PlayerPrefs keep their values and the scene stays as it is.
    /// </summary>
    public void LoadGame()
    {
        MonoBehaviour.print("loadgame");
        System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus, byte[]> readBinaryCallback = (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus status, byte[] data) =>
        {
            // Only Success lets the bytes through; any other read status leaves every value and
            // the scene untouched.
            bool read_success = status == GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.Success;
            if (read_success)
            {
                // An exception from SaveData.FromBytes, such as on bytes it cannot decode, lands
                // in the catch before any game value changes. An exception later, partway through
                // the assignments, leaves the fields before it already changed and skips
                // PlayerPrefs and the scene load.
                try
                {
                    SaveData save_data = SaveData.FromBytes(data);
                    // game_manager is written before PlayerPrefs because the PlayerPrefs block
                    // reads from game_manager, not from save_data; swapping the two blocks would
                    // store the old values locally.
                    game_manager.player_select = save_data.player_select;
                    game_manager.tutorial_bool = save_data.t_b;
                    game_manager.boss_count = save_data.b_c;
                    game_manager.game_score = save_data.g_s;
                    game_manager.search_full_time = save_data.s_f_t;
                    game_manager.zombie_kill_count = save_data.k_z;
                    game_manager.friend_1 = save_data.f_1;
                    game_manager.friend_2 = save_data.f_2;
                    game_manager.friend_3 = save_data.f_3;
                    game_manager.friend_4 = save_data.f_4;
                    game_manager.friend_5 = save_data.f_5;
                    game_manager.friend_6 = save_data.f_6;
                    game_manager.friend_7 = save_data.f_7;
                    game_manager.friend_8 = save_data.f_8;
                    game_manager.friend_9 = save_data.f_9;
                    game_manager.player_level = save_data.p_l;
                    game_manager.friend_1_level = save_data.f_1_l;
                    game_manager.friend_2_level = save_data.f_2_l;
                    game_manager.friend_3_level = save_data.f_3_l;
                    game_manager.friend_4_level = save_data.f_4_l;
                    game_manager.friend_5_level = save_data.f_5_l;
                    game_manager.friend_6_level = save_data.f_6_l;
                    game_manager.friend_7_level = save_data.f_7_l;
                    game_manager.friend_8_level = save_data.f_8_l;
                    game_manager.friend_9_level = save_data.f_9_l;
                    game_manager.all_speed_level = save_data.a_s;
                    game_manager.item_player_speed = save_data.p_s;
                    game_manager.item_friend_1_speed = save_data.f_1_s;
                    game_manager.item_friend_2_speed = save_data.f_2_s;
                    game_manager.item_friend_3_speed = save_data.f_3_s;
                    game_manager.item_friend_4_speed = save_data.f_4_s;
                    game_manager.item_friend_5_speed = save_data.f_5_s;
                    game_manager.item_friend_6_speed = save_data.f_6_s;
                    game_manager.item_friend_8_speed = save_data.f_8_s;
                    game_manager.item_friend_9_speed = save_data.f_9_s;
                    game_manager.item_player_damage = save_data.p_d;
                    game_manager.item_friend_1_damage = save_data.f_1_d;
                    game_manager.item_friend_2_damage = save_data.f_2_d;
                    game_manager.item_friend_3_damage = save_data.f_3_d;
                    game_manager.item_friend_4_damage = save_data.f_4_d;
                    game_manager.item_friend_5_damage = save_data.f_5_d;
                    game_manager.item_friend_6_damage = save_data.f_6_d;
                    game_manager.item_friend_8_damage = save_data.f_8_d;
                    game_manager.item_friend_9_damage = save_data.f_9_d;
                    game_manager.item_player_cri_chance = save_data.p_c;
                    game_manager.item_friend_1_cri_chance = save_data.f_1_c;
                    game_manager.item_friend_2_cri_chance = save_data.f_2_c;
                    game_manager.item_friend_3_cri_chance = save_data.f_3_c;
                    game_manager.item_friend_4_cri_chance = save_data.f_4_c;
                    game_manager.item_friend_5_cri_chance = save_data.f_5_c;
                    game_manager.item_friend_6_cri_chance = save_data.f_6_c;
                    game_manager.item_friend_8_cri_chance = save_data.f_8_c;
                    game_manager.item_friend_9_cri_chance = save_data.f_9_c;
                    game_manager.item_spd_2_count = save_data.item_s;
                    game_manager.item_att_2_count = save_data.item_a;
                    game_manager.item_player_damage_level = save_data.item_d_p_lv;
                    game_manager.item_friend_1_damage_level = save_data.item_d_f_1_lv;
                    game_manager.item_friend_2_damage_level = save_data.item_d_f_2_lv;
                    game_manager.item_friend_3_damage_level = save_data.item_d_f_3_lv;
                    game_manager.item_friend_4_damage_level = save_data.item_d_f_4_lv;
                    game_manager.item_friend_5_damage_level = save_data.item_d_f_5_lv;
                    game_manager.item_friend_6_damage_level = save_data.item_d_f_6_lv;
                    game_manager.item_friend_8_damage_level = save_data.item_d_f_8_lv;
                    game_manager.item_friend_9_damage_level = save_data.item_d_f_9_lv;
                    game_manager.item_player_speed_level = save_data.item_s_p_lv;
                    game_manager.item_friend_1_speed_level = save_data.item_s_f_1_lv;
                    game_manager.item_friend_2_speed_level = save_data.item_s_f_2_lv;
                    game_manager.item_friend_3_speed_level = save_data.item_s_f_3_lv;
                    game_manager.item_friend_4_speed_level = save_data.item_s_f_4_lv;
                    game_manager.item_friend_5_speed_level = save_data.item_s_f_5_lv;
                    game_manager.item_friend_6_speed_level = save_data.item_s_f_6_lv;
                    game_manager.item_friend_8_speed_level = save_data.item_s_f_8_lv;
                    game_manager.item_friend_9_speed_level = save_data.item_s_f_9_lv;
                    game_manager.item_player_cri_chance_level = save_data.item_c_p_lv;
                    game_manager.item_friend_1_cri_chance_level = save_data.item_c_f_1_lv;
                    game_manager.item_friend_2_cri_chance_level = save_data.item_c_f_2_lv;
                    game_manager.item_friend_3_cri_chance_level = save_data.item_c_f_3_lv;
                    game_manager.item_friend_4_cri_chance_level = save_data.item_c_f_4_lv;
                    game_manager.item_friend_5_cri_chance_level = save_data.item_c_f_5_lv;
                    game_manager.item_friend_6_cri_chance_level = save_data.item_c_f_6_lv;
                    game_manager.item_friend_8_cri_chance_level = save_data.item_c_f_8_lv;
                    game_manager.item_friend_9_cri_chance_level = save_data.item_c_f_9_lv;
                    // Read from max_l; in SaveGame that member is filled from game_max_level, so
                    // the value returns to the same field.
                    game_manager.game_max_level = save_data.max_l;
                    game_manager.reward_all_damage_get = save_data.reward_a_d;
                    game_manager.reward_dna_plus_get = save_data.reward_d_p;
                    game_manager.reward_up_cost_down_get = save_data.reward_c_d;
                    game_manager.reward_search_get_2_get = save_data.reward_s_2;
                    game_manager.reward_box_get_2_get = save_data.reward_b_2;
                    game_manager.upgrade_kit = save_data.up_kit;
                    game_manager.cri_damage = save_data.cri_d;
                    // Each loaded value is mirrored into PlayerPrefs under a fixed key. It is
                    // written with SetInt or SetFloat to match the game_manager field, and reading
                    // it back needs the matching getter. Renaming a key here leaves the old key
                    // holding its previous value.
                    PlayerPrefs.SetFloat("CRI_DAMAGE", game_manager.cri_damage);
                    PlayerPrefs.SetInt("PLAYER_SELECT", game_manager.player_select);
                    PlayerPrefs.SetInt("TUTORIAL_BOOL", game_manager.tutorial_bool);
                    PlayerPrefs.SetInt("BOSS_COUNT", game_manager.boss_count);
                    PlayerPrefs.SetInt("GAME_SCORE", game_manager.game_score);
                    PlayerPrefs.SetInt("SEARCH_FULL_TIME", game_manager.search_full_time);
                    PlayerPrefs.SetInt("ZOMBIE_KILL_COUNT", game_manager.zombie_kill_count);
                    PlayerPrefs.SetInt("FRIEND_1", game_manager.friend_1);
                    PlayerPrefs.SetInt("FRIEND_2", game_manager.friend_2);
                    PlayerPrefs.SetInt("FRIEND_3", game_manager.friend_3);
                    PlayerPrefs.SetInt("FRIEND_4", game_manager.friend_4);
                    PlayerPrefs.SetInt("FRIEND_5", game_manager.friend_5);
                    PlayerPrefs.SetInt("FRIEND_6", game_manager.friend_6);
                    PlayerPrefs.SetInt("FRIEND_7", game_manager.friend_7);
                    PlayerPrefs.SetInt("FRIEND_8", game_manager.friend_8);
                    PlayerPrefs.SetInt("FRIEND_9", game_manager.friend_9);
                    PlayerPrefs.SetInt("PLAYER_LEVEL", game_manager.player_level);
                    PlayerPrefs.SetInt("FRIEND_1_LEVEL", game_manager.friend_1_level);
                    PlayerPrefs.SetInt("FRIEND_2_LEVEL", game_manager.friend_2_level);
                    PlayerPrefs.SetInt("FRIEND_3_LEVEL", game_manager.friend_3_level);
                    PlayerPrefs.SetInt("FRIEND_4_LEVEL", game_manager.friend_4_level);
                    PlayerPrefs.SetInt("FRIEND_5_LEVEL", game_manager.friend_5_level);
                    PlayerPrefs.SetInt("FRIEND_6_LEVEL", game_manager.friend_6_level);
                    PlayerPrefs.SetInt("FRIEND_7_LEVEL", game_manager.friend_7_level);
                    PlayerPrefs.SetInt("FRIEND_8_LEVEL", game_manager.friend_8_level);
                    PlayerPrefs.SetInt("FRIEND_9_LEVEL", game_manager.friend_9_level);
                    PlayerPrefs.SetFloat("ALL_SPEED_LEVEL", game_manager.all_speed_level);
                    PlayerPrefs.SetFloat("ITEM_PLAYER_SPEED", game_manager.item_player_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_1_SPEED", game_manager.item_friend_1_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_2_SPEED", game_manager.item_friend_2_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_3_SPEED", game_manager.item_friend_3_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_4_SPEED", game_manager.item_friend_4_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_5_SPEED", game_manager.item_friend_5_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_6_SPEED", game_manager.item_friend_6_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_8_SPEED", game_manager.item_friend_8_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_9_SPEED", game_manager.item_friend_9_speed);
                    PlayerPrefs.SetFloat("ITEM_PLAYER_DAMAGE", game_manager.item_player_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_1_DAMAGE", game_manager.item_friend_1_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_2_DAMAGE", game_manager.item_friend_2_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_3_DAMAGE", game_manager.item_friend_3_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_4_DAMAGE", game_manager.item_friend_4_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_5_DAMAGE", game_manager.item_friend_5_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_6_DAMAGE", game_manager.item_friend_6_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_8_DAMAGE", game_manager.item_friend_8_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_9_DAMAGE", game_manager.item_friend_9_damage);
                    PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE", game_manager.item_player_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE", game_manager.item_friend_1_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE", game_manager.item_friend_2_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE", game_manager.item_friend_3_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE", game_manager.item_friend_4_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE", game_manager.item_friend_5_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE", game_manager.item_friend_6_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE", game_manager.item_friend_8_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE", game_manager.item_friend_9_cri_chance);
                    PlayerPrefs.SetInt("ITEM_ATT_2_COUNT", game_manager.item_att_2_count);
                    PlayerPrefs.SetInt("ITEM_SPD_2_COUNT", game_manager.item_spd_2_count);
                    PlayerPrefs.SetInt("GAME_MAX_LEVEL", game_manager.game_max_level);
                    PlayerPrefs.SetInt("ITEM_PLAYER_DAMAGE_LEVEL", game_manager.item_player_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_1_DAMAGE_LEVEL", game_manager.item_friend_1_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_2_DAMAGE_LEVEL", game_manager.item_friend_2_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_3_DAMAGE_LEVEL", game_manager.item_friend_3_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_4_DAMAGE_LEVEL", game_manager.item_friend_4_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_5_DAMAGE_LEVEL", game_manager.item_friend_5_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_6_DAMAGE_LEVEL", game_manager.item_friend_6_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_8_DAMAGE_LEVEL", game_manager.item_friend_8_damage_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_9_DAMAGE_LEVEL", game_manager.item_friend_9_damage_level);
                    PlayerPrefs.SetInt("ITEM_PLAYER_SPEED_LEVEL", game_manager.item_player_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_1_SPEED_LEVEL", game_manager.item_friend_1_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_2_SPEED_LEVEL", game_manager.item_friend_2_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_3_SPEED_LEVEL", game_manager.item_friend_3_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_4_SPEED_LEVEL", game_manager.item_friend_4_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_5_SPEED_LEVEL", game_manager.item_friend_5_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_6_SPEED_LEVEL", game_manager.item_friend_6_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_8_SPEED_LEVEL", game_manager.item_friend_8_speed_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_9_SPEED_LEVEL", game_manager.item_friend_9_speed_level);
                    PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE_LEVEL", game_manager.item_player_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE_LEVEL", game_manager.item_friend_1_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE_LEVEL", game_manager.item_friend_2_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE_LEVEL", game_manager.item_friend_3_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE_LEVEL", game_manager.item_friend_4_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE_LEVEL", game_manager.item_friend_5_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE_LEVEL", game_manager.item_friend_6_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_8_CRI_CHANCE_LEVEL", game_manager.item_friend_8_cri_chance_level);
                    PlayerPrefs.SetInt("ITEM_FRIEND_9_CRI_CHANCE_LEVEL", game_manager.item_friend_9_cri_chance_level);
                    PlayerPrefs.SetInt("REWARD_ALL_DAMAGE_GET", game_manager.reward_all_damage_get);
                    PlayerPrefs.SetInt("REWARD_DNA_PLUS_GET", game_manager.reward_dna_plus_get);
                    PlayerPrefs.SetInt("REWARD_UP_COST_DOWN_GET", game_manager.reward_up_cost_down_get);
                    PlayerPrefs.SetInt("REWARD_SEARCH_GET_2_GET", game_manager.reward_search_get_2_get);
                    PlayerPrefs.SetInt("REWARD_BOX_GET_2_GET", game_manager.reward_box_get_2_get);
                    PlayerPrefs.SetInt("UPGRADE_KIT", game_manager.upgrade_kit);
                    // Starts the scene load only after every field and key is set. The coroutine
                    // runs on this MonoBehaviour, so it stops if this object is destroyed or
                    // deactivated before the delay ends.
                    StartCoroutine(reset_game());
                }
                catch (Exception ex)
                {
                    // Logs the full exception text, including its stack trace; no scene load
                    // follows, so the player stays in the current scene with whatever values were
                    // applied before the throw.
                    Debug.LogError("Failed to read binary data: " + ex.ToString());
                }
            }
        };
        // Second step of the load. The existing metadata and the opened save go to ReadBinaryData,
        // whose result reaches readBinaryCallback above.
        System.Action<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata> cb = (GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus status, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata game) =>
        {
            bool open_success = status == GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus.Success;
            if (open_success)
            {
                // Stored as the most recently opened save.
                currentGame = game;
                GooglePlayGames.PlayGamesPlatform.Instance.SavedGame.ReadBinaryData(game, readBinaryCallback);
            }
        };
        // Uses the same slot name as SaveGame; the opened slot's metadata reaches cb, not this
        // method, which returns at once.
        ReadSaveGame("Zombieiscoming", cb);
    }

    /// <summary>
    /// Opens the service's built-in saved-game picker with the given title. It lists at most
    /// maxSavedGames saves, offers no button to create a new one, and allows deleting. The player's
    /// choice, or a cancel, arrives later at OnSavedGameSelected.
    /// </summary>
    public void ShowSelectUI()
    {
        // A cap of 5 limits how many saves the picker lists.
        uint maxSavedGames = 5u;
        bool showCreateSaveUI = false;
        bool showDeleteSaveUI = true;
        ISavedGameClient savedGame = GooglePlayGames.PlayGamesPlatform.Instance.SavedGame;
        savedGame.ShowSelectSavedGameUI("Select saved game", maxSavedGames, showCreateSaveUI, showDeleteSaveUI, new Action<SelectUIStatus, ISavedGameMetadata>(OnSavedGameSelected));
    }

    /// <summary>
    /// Receives the picker's outcome. Only SelectUIStatus.SavedGameSelected passes the check; a
    /// cancel or an error status falls through.
    /// </summary>
    public void OnSavedGameSelected(SelectUIStatus status, ISavedGameMetadata game)
    {
        bool save_selected = status == SelectUIStatus.SavedGameSelected;
        if (save_selected)
        {
        }
    }

    /// <summary>
    /// Forwards to ShowSelectUI and does nothing else.
    /// </summary>
    public void show_save_ui()
    {
        ShowSelectUI();
    }

    public void cloud_save()
    {
        // The popup is shown and the save is started in the same call; the save does not wait for
        // any response from the popup.
        data_chk_pop_obj.SetActive(true);
        SaveGame();
    }

    /// <summary>
    /// Starts the asynchronous load chain; the call returns before any data arrives.
    /// </summary>
    public void cloud_load()
    {
        LoadGame();
    }

    /// <summary>
    /// Starts a save, hides the popup that cloud_save showed, and opens the saved-game picker 0.3 s
    /// later. SaveGame returns once the open request is sent, so this delay is a fixed wait that is
    /// not tied to the commit finishing.
    /// </summary>
    public void cloud_save_chk()
    {
        SaveGame();
        data_chk_pop_obj.SetActive(false);
        StartCoroutine(show_save_ui_coroutine());
    }

    private IEnumerator show_save_ui_coroutine()
    {
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 this wait does not end
        // and the picker does not open; at timeScale 0.5 it takes 0.6 s of real time.
        yield return new WaitForSeconds(0.3f);
        ShowSelectUI();
        yield break;
    }

    private IEnumerator reset_game()
    {
        // Also counts scaled time, so the load starts 0.1 s of game time after LoadGame's values
        // are applied, or never while Time.timeScale is 0.
        yield return new WaitForSeconds(0.1f);
        // A scene given by name has to be in the build settings. The default single mode replaces
        // the current scene once the new one is ready, which destroys this object unless it is
        // kept across scenes.
        SceneManager.LoadSceneAsync("zombie_is_coming_title");
        yield break;
    }

    /// <summary>
    /// Metadata from the most recent successful open in SaveGame or LoadGame. It is null until one
    /// succeeds, and only those open callbacks assign it.
    /// </summary>
    private ISavedGameMetadata currentGame;

    /// <summary>
    /// Popup object assigned in the Unity Inspector; cloud_save activates it and cloud_save_chk
    /// deactivates it. Both throw if it is left unassigned.
    /// </summary>
    public GameObject data_chk_pop_obj;
}
