/*
 * Shows two counters from game_manager, the game score and the upgrade kit count, as rows of
 * per-digit sprite images. A coroutine started in Start refreshes both rows ten times a second.
 * Each pass clamps a counter, turns it into a decimal string and picks a branch by digit count.
 * That branch makes the used digit and comma images opaque and the rest transparent, and gives
 * each used image the sprite for its digit from the matching sprite_script's sprite_img array. The
 * branch also stores an x position for the row, which the next pass applies.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Reads the static game_manager.game_score and game_manager.upgrade_kit directly and writes
/// clamped values back into them, so other code reading those fields afterwards sees the clamped
/// result.
/// </summary>
public class game_score : MonoBehaviour {

	/// <summary>
	/// Each place value has three linked fields: its GameObject, the Image that is shown or hidden,
	/// and a sprite_script whose sprite_img array is indexed by digit value and so needs an entry
	/// for each digit 0 through 9. score_1 is the rightmost (ones) digit.
	/// </summary>
	public GameObject score_1;
	public Image score_1_Image;
	public sprite_script score_1_sprite_script;

	public GameObject score_10;
	public Image score_10_Image;
	public sprite_script score_10_sprite_script;

	public GameObject score_100;
	public Image score_100_Image;
	public sprite_script score_100_sprite_script;

	public GameObject score_1000;
	public Image score_1000_Image;
	public sprite_script score_1000_sprite_script;

	public GameObject score_10000;
	public Image score_10000_Image;
	public sprite_script score_10000_sprite_script;

	public GameObject score_100000;
	public Image score_100000_Image;
	public sprite_script score_100000_sprite_script;

	public GameObject score_1000000;
	public Image score_1000000_Image;
	public sprite_script score_1000000_sprite_script;

	public GameObject score_10000000;
	public Image score_10000000_Image;
	public sprite_script score_10000000_sprite_script;

	public GameObject score_100000000;
	public Image score_100000000_Image;
	public sprite_script score_100000000_sprite_script;

	/// <summary>
	/// comma_1 is shown once the score has four or more digits and comma_2 once it has seven or
	/// more. Both are hidden below those counts.
	/// </summary>
	public Image comma_1_Image;
	public Image comma_2_Image;

	/// <summary>
	/// Decimal text of the clamped score. Character 0 is the most significant digit, so the ones
	/// digit sits at index length minus one.
	/// </summary>
	string game_score_string;
	/// <summary>
	/// Local x of this object chosen by the latest pass's branch. It starts at 0, so the first pass
	/// places the score row at x 0.
	/// </summary>
	float target_pos_x;

	/// <summary>
	/// Container moved for the upgrade kit row. It is separate from this object's own transform,
	/// which the score row uses.
	/// </summary>
	public GameObject upgrade_kit_obj;

	/// <summary>
	/// Same three-field pattern as the score digits, with four place values, upgrade_kit_1 being
	/// the ones digit.
	/// </summary>
	public GameObject upgrade_kit_1;
	public Image upgrade_kit_1_Image;
	public sprite_script upgrade_kit_1_sprite_script;

	public GameObject upgrade_kit_10;
	public Image upgrade_kit_10_Image;
	public sprite_script upgrade_kit_10_sprite_script;

	public GameObject upgrade_kit_100;
	public Image upgrade_kit_100_Image;
	public sprite_script upgrade_kit_100_sprite_script;

	public GameObject upgrade_kit_1000;
	public Image upgrade_kit_1000_Image;
	public sprite_script upgrade_kit_1000_sprite_script;

	/// <summary>
	/// Shown only when the upgrade kit count has four digits.
	/// </summary>
	public Image upgrade_kit_comma_1_Image;

	string upgrade_kit_string;
	/// <summary>
	/// Works like target_pos_x for the upgrade kit row and also starts at 0.
	/// </summary>
	float target_pos_x_upgrade_kit;

	/// <summary>
	/// Transparent and opaque white. Setting an Image's color to one of these hides or shows its
	/// sprite without tinting it, while the GameObject stays active.
	/// </summary>
	Color color_0;
	Color color_1;

	void Start () {
		color_0 = new Color (1, 1, 1, 0);
		color_1 = new Color (1, 1, 1, 1);
		// The colors are assigned before the loop starts because the first pass already uses them.
		StartCoroutine (score_coroutine());
	}

	IEnumerator score_coroutine(){
		// Created once and yielded on every pass instead of allocating a new wait each time.
		WaitForSeconds wait_sec = new WaitForSeconds (0.1f);

		// No exit condition, so changes to either counter appear on screen within about a tenth of
		// a second.
		while (true) {
			// The upper clamp keeps the score at nine digits so it fits the nine digit images.
			// Anything larger is written back to game_manager as 999999000.
			if (game_manager.game_score > 999999000) {
				game_manager.game_score = 999999000;
			}
			// Negative values become 0. This also keeps a minus sign out of the string that the
			// digit parsing below depends on.
			if (game_manager.game_score < 0) {
				game_manager.game_score = 0;
			}

			game_score_string = game_manager.game_score.ToString();
			// Applies the x chosen on the previous pass before this pass picks a new one, so a
			// change in digit count moves the row one pass later.
			transform.localPosition = new Vector3 (target_pos_x, transform.localPosition.y, transform.localPosition.z);

			// Single digit: the score itself is the sprite index, so no string parsing is needed.
			// For example, 7 shows sprite_img[7] in the ones image and hides every other image.
			if (game_manager.game_score < 10) {
				score_1_Image.color = color_1;
				score_10_Image.color = color_0; score_100_Image.color = color_0; score_1000_Image.color = color_0; score_10000_Image.color = color_0; score_100000_Image.color = color_0; score_1000000_Image.color = color_0; score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				comma_1_Image.color = color_0; comma_2_Image.color = color_0;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[game_manager.game_score];
				// Row x grows with the digit count: 20, 45, 70, 110, 140, 170, 215, 245, 270. The
				// steps are larger where a comma becomes visible (70 to 110 and 170 to 215).
				target_pos_x = 20;
			} else if (game_manager.game_score >= 10 && game_manager.game_score < 100) {
				score_1_Image.color = color_1; score_10_Image.color = color_1;
				score_100_Image.color = color_0; score_1000_Image.color = color_0; score_10000_Image.color = color_0; score_100000_Image.color = color_0; score_1000000_Image.color = color_0; score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				comma_1_Image.color = color_0; comma_2_Image.color = color_0;
				// Each digit is taken as a one-character substring and parsed back to an int,
				// which indexes that place's sprite array. For 42, index 1 gives 2 for the ones
				// image and index 0 gives 4 for the tens image.
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 45;
			} else if (game_manager.game_score >= 100 && game_manager.game_score < 1000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1;
				score_1000_Image.color = color_0; score_10000_Image.color = color_0; score_100000_Image.color = color_0; score_1000000_Image.color = color_0; score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				comma_1_Image.color = color_0; comma_2_Image.color = color_0;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 70;
			} else if (game_manager.game_score >= 1000 && game_manager.game_score < 10000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1; score_1000_Image.color = color_1;
				score_10000_Image.color = color_0; score_100000_Image.color = color_0; score_1000000_Image.color = color_0; score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				// From four digits on, comma_1 becomes visible. For 4527, the ones image takes
				// index 3 (7) and the thousands image takes index 0 (4).
				comma_1_Image.color = color_1; comma_2_Image.color = color_0;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (3, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_1000_Image.sprite = score_1000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 110;
			} else if (game_manager.game_score >= 10000 && game_manager.game_score < 100000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1; score_1000_Image.color = color_1; score_10000_Image.color = color_1;
				score_100000_Image.color = color_0; score_1000000_Image.color = color_0; score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				comma_1_Image.color = color_1; comma_2_Image.color = color_0;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (4, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (3, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_1000_Image.sprite = score_1000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_10000_Image.sprite = score_10000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 140;
			} else if (game_manager.game_score >= 100000 && game_manager.game_score < 1000000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1; score_1000_Image.color = color_1; score_10000_Image.color = color_1; score_100000_Image.color = color_1;
				score_1000000_Image.color = color_0; score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				comma_1_Image.color = color_1; comma_2_Image.color = color_0;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (5, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (4, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (3, 1))];
				score_1000_Image.sprite = score_1000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_10000_Image.sprite = score_10000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_100000_Image.sprite = score_100000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 170;
			} else if (game_manager.game_score >= 1000000 && game_manager.game_score < 10000000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1; score_1000_Image.color = color_1; score_10000_Image.color = color_1; score_100000_Image.color = color_1; score_1000000_Image.color = color_1;
				score_10000000_Image.color = color_0; score_100000000_Image.color = color_0;
				// Seven digits and up also show comma_2.
				comma_1_Image.color = color_1; comma_2_Image.color = color_1;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (6, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (5, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (4, 1))];
				score_1000_Image.sprite = score_1000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (3, 1))];
				score_10000_Image.sprite = score_10000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_100000_Image.sprite = score_100000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_1000000_Image.sprite = score_1000000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 215;
			} else if (game_manager.game_score >= 10000000 && game_manager.game_score < 100000000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1; score_1000_Image.color = color_1; score_10000_Image.color = color_1; score_100000_Image.color = color_1; score_1000000_Image.color = color_1; score_10000000_Image.color = color_1;
				score_100000000_Image.color = color_0;
				comma_1_Image.color = color_1; comma_2_Image.color = color_1;
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (7, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (6, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (5, 1))];
				score_1000_Image.sprite = score_1000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (4, 1))];
				score_10000_Image.sprite = score_10000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (3, 1))];
				score_100000_Image.sprite = score_100000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_1000000_Image.sprite = score_1000000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_10000000_Image.sprite = score_10000000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 245;
			} else if (game_manager.game_score >= 100000000) {
				score_1_Image.color = color_1; score_10_Image.color = color_1; score_100_Image.color = color_1; score_1000_Image.color = color_1; score_10000_Image.color = color_1; score_100000_Image.color = color_1; score_1000000_Image.color = color_1; score_10000000_Image.color = color_1; score_100000000_Image.color = color_1;
				comma_1_Image.color = color_1; comma_2_Image.color = color_1;
				// Indices run from 8 down to 0, right to left. For 123456789 the ones image takes
				// 9 and the highest image takes 1.
				score_1_Image.sprite = score_1_sprite_script.sprite_img[int.Parse(game_score_string.Substring (8, 1))];
				score_10_Image.sprite = score_10_sprite_script.sprite_img[int.Parse(game_score_string.Substring (7, 1))];
				score_100_Image.sprite = score_100_sprite_script.sprite_img[int.Parse(game_score_string.Substring (6, 1))];
				score_1000_Image.sprite = score_1000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (5, 1))];
				score_10000_Image.sprite = score_10000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (4, 1))];
				score_100000_Image.sprite = score_100000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (3, 1))];
				score_1000000_Image.sprite = score_1000000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (2, 1))];
				score_10000000_Image.sprite = score_10000000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (1, 1))];
				score_100000000_Image.sprite = score_100000000_sprite_script.sprite_img[int.Parse(game_score_string.Substring (0, 1))];
				target_pos_x = 270;
			}

			// The upgrade kit count is clamped to 0 through 9999 in the same way, matching its
			// four digit images, and the clamped value is written back.
			if (game_manager.upgrade_kit > 9999) {
				game_manager.upgrade_kit = 9999;
			}
			if (game_manager.upgrade_kit <= 0) {
				game_manager.upgrade_kit = 0;
			}

			// The count cannot be negative at this point, so the string holds only digits for the
			// parsing below.
			upgrade_kit_string = game_manager.upgrade_kit.ToString();
			// Same one-pass lag as the score row, but this moves upgrade_kit_obj rather than this
			// object.
			upgrade_kit_obj.transform.localPosition = new Vector3 (target_pos_x_upgrade_kit, upgrade_kit_obj.transform.localPosition.y, upgrade_kit_obj.transform.localPosition.z);

			// As with the score, the clamp leaves exactly one of the four branches to run. A
			// single digit is used directly as the sprite index.
			if (game_manager.upgrade_kit < 10) {

				upgrade_kit_1_Image.color = color_1;
				upgrade_kit_10_Image.color = color_0; upgrade_kit_100_Image.color = color_0; upgrade_kit_1000_Image.color = color_0;
				upgrade_kit_comma_1_Image.color = color_0;
				upgrade_kit_1_Image.sprite = upgrade_kit_1_sprite_script.sprite_img[game_manager.upgrade_kit];
				target_pos_x_upgrade_kit = 155;

			} else if (game_manager.upgrade_kit >= 10 && game_manager.upgrade_kit < 100) {

				upgrade_kit_1_Image.color = color_1;
				upgrade_kit_10_Image.color = color_1;
				upgrade_kit_100_Image.color = color_0; upgrade_kit_1000_Image.color = color_0;
				upgrade_kit_comma_1_Image.color = color_0;
				// Same substring parsing as the score. For 58, index 1 gives 8 for the ones image
				// and index 0 gives 5 for the tens image.
				upgrade_kit_1_Image.sprite = upgrade_kit_1_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (1, 1))];
				upgrade_kit_10_Image.sprite = upgrade_kit_10_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (0, 1))];
				target_pos_x_upgrade_kit = 175;

			} else if (game_manager.upgrade_kit >= 100 && game_manager.upgrade_kit < 1000) {

				upgrade_kit_1_Image.color = color_1;
				upgrade_kit_10_Image.color = color_1;
				upgrade_kit_100_Image.color = color_1;
				upgrade_kit_1000_Image.color = color_0;
				upgrade_kit_comma_1_Image.color = color_0;
				upgrade_kit_1_Image.sprite = upgrade_kit_1_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (2, 1))];
				upgrade_kit_10_Image.sprite = upgrade_kit_10_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (1, 1))];
				upgrade_kit_100_Image.sprite = upgrade_kit_100_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (0, 1))];
				target_pos_x_upgrade_kit = 195;

			} else if (game_manager.upgrade_kit >= 1000 && game_manager.upgrade_kit < 10000) {

				upgrade_kit_1_Image.color = color_1;
				upgrade_kit_10_Image.color = color_1;
				upgrade_kit_100_Image.color = color_1;
				upgrade_kit_1000_Image.color = color_1;
				// Only the four-digit case shows the upgrade kit comma.
				upgrade_kit_comma_1_Image.color = color_1;
				upgrade_kit_1_Image.sprite = upgrade_kit_1_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (3, 1))];
				upgrade_kit_10_Image.sprite = upgrade_kit_10_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (2, 1))];
				upgrade_kit_100_Image.sprite = upgrade_kit_100_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (1, 1))];
				upgrade_kit_1000_Image.sprite = upgrade_kit_1000_sprite_script.sprite_img[int.Parse(upgrade_kit_string.Substring (0, 1))];
				// Row x goes 155, 175, 195, 220 as digits are added, with the last step larger
				// where the comma appears.
				target_pos_x_upgrade_kit = 220;

			}

			// Waits 0.1 seconds before the next clamp and redraw of both rows.
			yield return wait_sec;
		}
	}
}
