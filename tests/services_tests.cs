/*
 * Checks the game's links to outside services: rewarded and interstitial ads, in-app purchase, the
 * update check over HTTP, and device share and review. game.start resets the ad and store classes,
 * and each test sets their answers before acting, through Advertisement.next_result,
 * Advertisement.ready and iap_store.answers_paid. Results are read back from game.log lines,
 * game_manager fields and PlayerPrefs. The update test sends the title scene's HTTP request
 * through a one-shot local server used as the proxy, so the test can choose the answer and see the
 * request.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class services_tests
{

	/// <summary>
	/// Counts log lines that match the text exactly, so the search-ad test can tell one result from
	/// two.
	/// </summary>
	static int count (string line) { return game.log.FindAll (l => l == line).Count; }

	[Fact]
	public void video_gift_grants_its_item_only_on_a_finished_ad ()
	{
		// Seed 18 with all friends owned drops a video box first (friend 5's speed item) at 32 s.
		Dictionary<string, object> prefs = game.normal_play ();
		for (int n = 1; n <= 9; n++) prefs["FRIEND_" + n] = 1;
		game.start (scenes.play, prefs, 18);
		gift_script gift = game.script<gift_script> ();
		game.wait (32.5f);
		Assert.True (gift.gift_BoxCollider2D.enabled);
		// Screen position is world position plus the screen centre, 640, 360.
		game.run ("tap " + (640 + gift.gift_box_obj.transform.position.x) + " " + (360 + gift.gift_box_obj.transform.position.y));
		game.wait (0.1f);
		Assert.True (gift.gift_item_obj.activeSelf);

		// A skipped ad leaves the view button showing and grants nothing: the speed item stays 0
		// and its pref is never written.
		Advertisement.next_result = ShowResult.Skipped;
		game.run ("click gift_script.ShowRewardedAd");
		game.wait (0.1f);
		Assert.True (gift.view_btn_obj.activeSelf);
		Assert.Equal (0f, game_manager.item_friend_5_speed);
		Assert.False (PlayerPrefs.HasKey ("ITEM_FRIEND_5_SPEED"));

		// A finished ad switches to the OK button and sets friend 5's speed item to 0.1, saved at
		// once.
		Advertisement.next_result = ShowResult.Finished;
		game.run ("click gift_script.ShowRewardedAd");
		game.wait (0.1f);
		Assert.True (gift.ok_btn_obj.activeSelf);
		Assert.Equal (0.1f, game_manager.item_friend_5_speed);
		Assert.Equal (0.1f, PlayerPrefs.GetFloat ("ITEM_FRIEND_5_SPEED"));
		game.run ("click gift_script.gift_pop_close");
		Assert.False (gift.gift_item_obj.activeSelf);
		game.no_errors ();
	}

	[Fact]
	public void search_ad_ends_a_running_search_once_only_when_finished ()
	{
		game.start (scenes.play, game.normal_play ());
		game.wait (1);
		searching_script search = game.script<searching_script> ();
		// No video ready: the panel hides the ad button, and the handler shows nothing.
		Advertisement.ready = false;
		game.run ("click searching_script.search_open");
		Assert.False (search.search_ad_btn.activeSelf);
		game.run ("click searching_script.start_friend_search");
		game.run ("click searching_script.ShowRewardedAd");
		game.wait (0.5f);
		// No "ad: " line in the log means no ad was shown.
		Assert.DoesNotContain (game.log, l => l.StartsWith ("ad: "));
		Advertisement.ready = true;

		// A skipped ad leaves the search running and logs no pass.
		Advertisement.next_result = ShowResult.Skipped;
		game.run ("click searching_script.ShowRewardedAd");
		game.wait (1.1f);
		Assert.True (search.search_ing.activeSelf);
		Assert.Equal (0, count ("search minutes pass!!!"));

		// Only a finished ad ends the search: one pass line, the result state, and the search
		// button back.
		Advertisement.next_result = ShowResult.Finished;
		game.run ("click searching_script.ShowRewardedAd");
		game.wait (1.1f);
		Assert.Equal (1, count ("search minutes pass!!!"));
		Assert.Equal ("SEARCH_RESULT", game_manager.game_state);
		Assert.True (search.search_btn.activeSelf);
		// The countdown has ended (no second result can come): a pause saves no running search.
		game.run ("pause");
		Assert.Equal (0, PlayerPrefs.GetInt ("SAVE_FRIEND_SEARCH_CHK"));
		Assert.Equal (0, PlayerPrefs.GetInt ("SAVE_SEARCH_TIME"));
		game.no_errors ();
	}

	[Fact]
	public void friend_is_bought_only_when_the_store_answers_paid ()
	{
		game.start (scenes.play, game.normal_play ());
		game.wait (1);
		// The store answers unpaid until answers_paid is set, so the first purchase logs a failure
		// and leaves FRIEND_3 unwritten.
		game.run ("click search_result_script.buy_friend_3");
		game.run ("iap friend_3");
		Assert.Contains ("purchase failed: friend_3", game.log);
		Assert.Equal (0, game_manager.friend_3);
		Assert.False (PlayerPrefs.HasKey ("FRIEND_3"));

		iap_store.answers_paid = true;
		game.run ("iap friend_3");
		Assert.Contains ("purchase complete: friend_3", game.log);
		Assert.Equal (1, game_manager.friend_3);
		Assert.Equal (1, PlayerPrefs.GetInt ("FRIEND_3"));
		Assert.Equal ("SEARCH_RESULT", game_manager.game_state);
		game.no_errors ();
	}

	/// <summary>A one-shot HTTP server on 127.0.0.1, used as the proxy: it answers the next GET
	/// with the given body and keeps the request line it got.</summary>
	sealed class local_server : IDisposable
	{
		/// <summary>
		/// Port 0 lets the system pick a free port, which the port property reads back.
		/// </summary>
		readonly TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
		readonly Task<string> served;

		public local_server (string body)
		{
			listener.Start ();
			// On a pool thread, accepts one connection, reads the header a byte at a time up to
			// the blank line, replies with the body and closes. The task's result is the request's
			// first line.
			served = Task.Run (() => {
				using TcpClient client = listener.AcceptTcpClient ();
				using NetworkStream stream = client.GetStream ();
				StringBuilder head = new StringBuilder ();
				byte[] one = new byte[1];
				while (!head.ToString ().EndsWith ("\r\n\r\n") && stream.Read (one, 0, 1) == 1) head.Append ((char)one[0]);
				// Content-Length uses body.Length, which equals the byte count only for ASCII
				// bodies, like those used here.
				byte[] reply = Encoding.ASCII.GetBytes ("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
				stream.Write (reply, 0, reply.Length);
				return head.ToString ().Split ("\r\n")[0];
			});
		}

		public int port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		/// <summary>
		/// Waits up to 5 s for the request and returns null if none came.
		/// </summary>
		public string request_line { get { return served.Wait (5000) ? served.Result : null; } }

		public void Dispose () { listener.Stop (); }
	}

	static title_script title_with_proxy (int port)
	{
		// Sets the process-wide default proxy so the title scene's request goes to the local
		// server; the 3 s wait gives the check time to finish.
		HttpClient.DefaultProxy = new WebProxy ("http://127.0.0.1:" + port);
		game.start (scenes.title);
		game.wait (3);
		return game.script<title_script> ();
	}

	[Fact]
	public void update_popup_opens_only_for_a_newer_version_from_the_server ()
	{
		// The previous proxy is kept and restored in finally, so other tests are not routed to a
		// closed port.
		IWebProxy before = HttpClient.DefaultProxy;
		try {
			// No server: the request fails, the error is logged and the popup stays closed.
			int closed_port;
			// The server is disposed at once, so nothing is listening on its port and the request
			// fails.
			using (local_server gone = new local_server ("")) closed_port = gone.port;
			title_script title = title_with_proxy (closed_port);
			Assert.Contains (game.log, l => l.StartsWith ("Error .. "));
			Assert.False (title.update_pop_obj.activeSelf);

			// A body of "3" does not count as a newer version, while "v4\n" opens the popup.
			using (local_server same = new local_server ("3")) {
				title = title_with_proxy (same.port);
				Assert.Equal ("GET http://www.updates.example/apk/zombieiscoming_v_chk.txt HTTP/1.1", same.request_line);
				Assert.False (title.update_pop_obj.activeSelf);
				Assert.True (title.tab_to_play_obj.activeSelf);
			}

			using (local_server newer = new local_server ("v4\n")) {
				title = title_with_proxy (newer.port);
				Assert.True (title.update_pop_obj.activeSelf);
				Assert.False (title.tab_to_play_obj.activeSelf);
				game.run ("click title_script.update_click");
				Assert.Contains ("open url: market://details?id=com.example.zombieiscoming", game.log);
				game.run ("click title_script.update_pop_close");
				Assert.False (title.update_pop_obj.activeSelf);
				Assert.True (title.tab_to_play_obj.activeSelf);
			}
			game.no_errors ();
		} finally {
			HttpClient.DefaultProxy = before;
		}
	}

	/// <summary>
	/// Starts the title with friends 1 to n owned and the given seed, taps after 4 s, and checks
	/// that the loading scene follows. Returns whether an interstitial was logged.
	/// </summary>
	static bool interstitial_after_tap (int friends, int seed)
	{
		var prefs = new Dictionary<string, object> ();
		for (int n = 1; n <= friends; n++) prefs["FRIEND_" + n] = 1;
		game.start (scenes.title, prefs, seed);
		game.wait (4);
		game.run ("tap 640 360");
		game.wait (0.6f);
		Assert.Equal (scenes.loading, engine_loop.scene_name);
		return game.log.Exists (l => l.StartsWith ("admob: interstitial shown"));
	}

	[Fact]
	public void title_tap_shows_the_interstitial_on_a_one_in_three_roll_with_six_friends ()
	{
		// Seed 1 rolls 0 (shown), seed 2 does not; five friends never see it.
		Assert.True (interstitial_after_tap (6, 1));
		Assert.False (interstitial_after_tap (6, 2));
		Assert.False (interstitial_after_tap (5, 1));
		game.no_errors ();
	}

	[Fact]
	public void share_and_review_ask_the_device ()
	{
		game.start (scenes.play, game.normal_play ());
		game.wait (1);
		// Share must log a send intent of plain text carrying the store link, and review must open
		// the market page.
		game.run ("click option_script.share_btn_click");
		Assert.Contains (game.log, l => l.StartsWith ("android: startActivity [setAction android.content.Intent.ACTION_SEND; setType text/plain;")
			&& l.Contains ("EXTRA_TEXT https://play.google.com/store/apps/details?id="));
		game.run ("click option_script.review_click");
		Assert.Contains (game.log, l => l.StartsWith ("open url: market://details?id="));
		game.no_errors ();
	}
}
