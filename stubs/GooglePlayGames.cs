// Stand-in for Google Play Games (GooglePlayGames, .BasicApi, .BasicApi.SavedGame): the Social
// platform with a local player, achievements and leaderboards kept in memory, and saved games kept
// as files in a folder (saves_folder: NAME.bin holds the data, NAME.meta the played time and the
// description). Answers come on a later frame, as on the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		static PlayGamesPlatform instance;
		/// <summary>Sign-in answers failure while set. Only tests set it.</summary>
		public static bool sign_in_fails;
		/// <summary>The folder of the saved games; host/ sets it from --saves.</summary>
		public static string saves_folder = "saves";
		/// <summary>Every achievement report made while signed in, in order.</summary>
		public static readonly List<(string id, double progress)> reported_progress = new List<(string id, double progress)> ();
		/// <summary>Every leaderboard score made while signed in, in order.</summary>
		public static readonly List<(string board, long score)> reported_scores = new List<(string board, long score)> ();
		public static bool DebugLogEnabled;

		readonly local_player player = new local_player ();
		readonly saved_game_client saves = new saved_game_client ();

		public static PlayGamesPlatform Instance {
			get {
				if (instance == null) instance = new PlayGamesPlatform ();
				return instance;
			}
		}

		/// <summary>Signed out, nothing recorded, sign-in working, nothing activated: for tests.</summary>
		public static void reset ()
		{
			instance = null;
			sign_in_fails = false;
			reported_progress.Clear ();
			reported_scores.Clear ();
			Social.Active = null;
		}

		/// <summary>
		/// The configuration is ignored in this stub, whereas the real plugin keeps it for the
		/// client it builds.
		/// </summary>
		public static void InitializeInstance (PlayGamesClientConfiguration config) { }

		public static PlayGamesPlatform Activate ()
		{
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return player; } }

		public ISavedGameClient SavedGame { get { return saves; } }

		internal bool signed_in { get { return player.authenticated; } }

		public void SignOut ()
		{
			player.authenticated = false;
			engine_loop.log ("play games: signed out");
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			bool ok = signed_in;
			if (ok) reported_progress.Add ((achievementID, progress));
			engine_loop.next_frame (() => callback?.Invoke (ok));
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			bool ok = signed_in;
			if (ok) reported_scores.Add ((board, score));
			engine_loop.next_frame (() => callback?.Invoke (ok));
		}

		public void ShowAchievementsUI ()
		{
			engine_loop.log ("play games: achievements (" + reported_progress.Count + ")");
			foreach (var r in reported_progress)
				engine_loop.log ("  " + r.id + " " + r.progress.ToString (CultureInfo.InvariantCulture));
		}

		public void ShowLeaderboardUI ()
		{
			engine_loop.log ("play games: leaderboards (" + reported_scores.Count + ")");
			foreach (var r in reported_scores)
				engine_loop.log ("  " + r.board + " " + r.score);
		}

		class local_player : ILocalUser
		{
			public bool authenticated { get; set; }
			public string userName { get { return authenticated ? "local player" : ""; } }

			public void Authenticate (Action<bool> callback)
			{
				engine_loop.next_frame (() => {
					authenticated = !sign_in_fails;
					engine_loop.log (authenticated ? "play games: signed in as " + userName : "play games: sign-in failed");
					callback?.Invoke (authenticated);
				});
			}
		}
	}

	/// <summary>The saved games: one slot a name, files in PlayGamesPlatform.saves_folder.</summary>
	class saved_game_client : ISavedGameClient
	{
		static bool signed_in { get { return PlayGamesPlatform.Instance.signed_in; } }
		static string data_path (string name) { return Path.Combine (PlayGamesPlatform.saves_folder, name + ".bin"); }
		static string meta_path (string name) { return Path.Combine (PlayGamesPlatform.saves_folder, name + ".meta"); }

		public void OpenWithAutomaticConflictResolution (string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
		{
			engine_loop.next_frame (() => {
				if (!signed_in) { callback (SavedGameRequestStatus.AuthenticationError, null); return; }
				Directory.CreateDirectory (PlayGamesPlatform.saves_folder);
				if (!File.Exists (data_path (filename))) {
					File.WriteAllBytes (data_path (filename), new byte[0]);
					write_meta (filename, TimeSpan.Zero, "");
				}
				// One copy only, so no conflict: the stored played time is what counts.
				saved_game game = read_meta (filename);
				game.IsOpen = true;
				callback (SavedGameRequestStatus.Success, game);
			});
		}

		public void ReadBinaryData (ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback)
		{
			saved_game game = (saved_game)metadata;
			string name = game.Filename;
			engine_loop.next_frame (() => {
				if (!signed_in) completedCallback (SavedGameRequestStatus.AuthenticationError, null);
				else if (!game.IsOpen) completedCallback (SavedGameRequestStatus.BadInputError, null);
				else completedCallback (SavedGameRequestStatus.Success, File.ReadAllBytes (data_path (name)));
			});
		}

		/// <summary>Writes the data, the played time and the description, and closes the slot.</summary>
		public void CommitUpdate (ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
		{
			saved_game game = (saved_game)metadata;
			string name = game.Filename;
			byte[] data = (byte[])updatedBinaryData.Clone ();
			engine_loop.next_frame (() => {
				if (!signed_in) { callback (SavedGameRequestStatus.AuthenticationError, null); return; }
				if (!game.IsOpen) { callback (SavedGameRequestStatus.BadInputError, null); return; }
				game.IsOpen = false;
				saved_game stored = read_meta (name);
				TimeSpan played = updateForMetadata.UpdatedPlayedTime ?? stored.TotalTimePlayed;
				string description = updateForMetadata.UpdatedDescription ?? stored.Description;
				File.WriteAllBytes (data_path (name), data);
				write_meta (name, played, description);
				engine_loop.log ("play games: saved " + name + " (" + data.Length + " bytes)");
				callback (SavedGameRequestStatus.Success, read_meta (name));
			});
		}

		/// <summary>Prints the saves; the user closes the picker without choosing.</summary>
		public void ShowSelectSavedGameUI (string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI, Action<SelectUIStatus, ISavedGameMetadata> callback)
		{
			if (!signed_in) {
				engine_loop.next_frame (() => callback (SelectUIStatus.AuthenticationError, null));
				return;
			}
			engine_loop.log ("play games: " + uiTitle);
			if (Directory.Exists (PlayGamesPlatform.saves_folder)) {
				string[] files = Directory.GetFiles (PlayGamesPlatform.saves_folder, "*.meta");
				Array.Sort (files, StringComparer.Ordinal);
				for (int i = 0; i < files.Length && i < maxDisplayedSavedGames; i++) {
					saved_game game = read_meta (Path.GetFileNameWithoutExtension (files[i]));
					engine_loop.log ("  " + game.Filename + "  " + game.TotalTimePlayed.ToString ("c", CultureInfo.InvariantCulture) + "  " + game.Description);
				}
			}
			// This stub's picker never answers SavedGameSelected, unlike the plugin, where the
			// user can pick a save; maxDisplayedSavedGames only caps the logged list, and the
			// create and delete flags are ignored.
			engine_loop.next_frame (() => callback (SelectUIStatus.UserClosedUI, null));
		}

		static void write_meta (string name, TimeSpan played, string description)
		{
			File.WriteAllLines (meta_path (name), new[] {
				"played_time=" + played.ToString ("c", CultureInfo.InvariantCulture),
				"description=" + description.Replace ("\r", " ").Replace ("\n", " "),
			});
		}

		static saved_game read_meta (string name)
		{
			saved_game game = new saved_game { Filename = name, Description = "" };
			if (!File.Exists (meta_path (name))) return game;
			foreach (string line in File.ReadAllLines (meta_path (name))) {
				int eq = line.IndexOf ('=');
				if (eq < 0) continue;
				string key = line.Substring (0, eq);
				string value = line.Substring (eq + 1);
				if (key == "played_time" && TimeSpan.TryParseExact (value, "c", CultureInfo.InvariantCulture, out TimeSpan t)) game.TotalTimePlayed = t;
				else if (key == "description") game.Description = value;
			}
			return game;
		}
	}

	class saved_game : ISavedGameMetadata
	{
		public string Filename { get; set; }
		public TimeSpan TotalTimePlayed { get; set; }
		public string Description { get; set; }
		public bool IsOpen { get; set; }
	}
}

namespace GooglePlayGames.BasicApi
{
	public class PlayGamesClientConfiguration
	{
		public class Builder
		{
			/// <summary>
			/// Enabling saved games changes nothing in this stub, unlike the plugin, whose
			/// saved-game client needs it; here the save calls work whenever the player is signed
			/// in.
			/// </summary>
			public Builder EnableSavedGames () { return this; }

			public PlayGamesClientConfiguration Build () { return new PlayGamesClientConfiguration (); }
		}
	}

	public enum DataSource { ReadCacheOrNetwork }
}

namespace GooglePlayGames.BasicApi.SavedGame
{
	public enum SavedGameRequestStatus { Success, AuthenticationError, BadInputError }

	public enum SelectUIStatus { SavedGameSelected, UserClosedUI, AuthenticationError }

	public enum ConflictResolutionStrategy { UseLongestPlaytime }

	public interface ISavedGameMetadata
	{
		bool IsOpen { get; }
		string Filename { get; }
		string Description { get; }
		TimeSpan TotalTimePlayed { get; }
	}

	public interface ISavedGameClient
	{
		void OpenWithAutomaticConflictResolution (string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
		void ReadBinaryData (ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);
		void CommitUpdate (ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
		void ShowSelectSavedGameUI (string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI, Action<SelectUIStatus, ISavedGameMetadata> callback);
	}

	public class SavedGameMetadataUpdate
	{
		/// <summary>Null when the update leaves it as it is.</summary>
		public TimeSpan? UpdatedPlayedTime { get; private set; }
		public string UpdatedDescription { get; private set; }

		public class Builder
		{
			readonly SavedGameMetadataUpdate update = new SavedGameMetadataUpdate ();

			public Builder WithUpdatedPlayedTime (TimeSpan playedTime)
			{
				update.UpdatedPlayedTime = playedTime;
				return this;
			}

			public Builder WithUpdatedDescription (string description)
			{
				update.UpdatedDescription = description;
				return this;
			}

			public SavedGameMetadataUpdate Build () { return update; }
		}
	}
}
