/*
 * Holds the Inspector-assigned references and starting numbers for a MonoBehaviour whose fields
 * are grouped into upgrade rows named for the player, nine friends, search, speed, critical and
 * air strike. This declaration has fields only and no methods. Each row repeats one pattern: a
 * private int cost with a fixed starting value, a two-place level readout, a nine-place cost
 * readout with two comma objects, and a purchase area of three objects. The player and friend rows
 * also have a six-place attack readout with one comma. Each displayed place is an Image paired
 * with a sprite_script that shares its name suffix, so the two must be kept in step when fields
 * are added or renamed.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour {

	/// <summary>
	/// Nine button objects, one per friend number from 1 to 9. They are separate fields rather than
	/// an array, so any code that walks through them must name each one. They are public, so each
	/// is set in the Inspector and stays null if it is left unassigned there.
	/// </summary>
	public GameObject friend_1_info_btn;
	public GameObject friend_2_info_btn;
	public GameObject friend_3_info_btn;
	public GameObject friend_4_info_btn;
	public GameObject friend_5_info_btn;
	public GameObject friend_6_info_btn;
	public GameObject friend_7_info_btn;
	public GameObject friend_8_info_btn;
	public GameObject friend_9_info_btn;

	/// <summary>
	/// These match the buttons above by number: friend_N_info_btn and friend_N_info_obj share the
	/// same N. Renumbering one set without the other breaks that pairing, because nothing but the
	/// names ties them together.
	/// </summary>
	public GameObject friend_1_info_obj;
	public GameObject friend_2_info_obj;
	public GameObject friend_3_info_obj;
	public GameObject friend_4_info_obj;
	public GameObject friend_5_info_obj;
	public GameObject friend_6_info_obj;
	public GameObject friend_7_info_obj;
	public GameObject friend_8_info_obj;
	public GameObject friend_9_info_obj;

	/// <summary>
	/// These link to components on other objects and are assigned in the Inspector. This
	/// declaration only holds the references and never creates them, so they point at whatever the
	/// scene wires in.
	/// </summary>
	public boss_script boss_boss_script;

	public air_strike_script air_strike_effect_air_strike_script;
	
	/// <summary>
	/// Scene objects for the two scroll views, the score display and the dark backdrop.
	/// bg_black_upgrade_Image is an Image, so its colour and alpha can be set directly, for example
	/// with the tints declared near the end.
	/// </summary>
	public GameObject air_strike_scroll_obj;
	public GameObject upgrade_scroll_obj;
	public GameObject score_obj;
	public Image bg_black_upgrade_Image;
	public GameObject upgrade_text_obj;
	/// <summary>
	/// This field is private and not marked SerializeField, so Unity does not save it and every
	/// instance starts at 0. Only this class's code can change it.
	/// </summary>
	private int upgrade_fire_ani_count=0;
	/// <summary>
	/// The fire Image and its sprite_script sit side by side. This is the same
	/// Image-plus-sprite_script pairing that every digit place below uses.
	/// </summary>
	public Image upgrade_fire_Image;
	public GameObject upgrade_player_icon_obj;
	public sprite_script upgrade_fire_sprite_script;

	/// <summary>
	/// Starting cost of the critical row. Because it is private and has no SerializeField, the
	/// Inspector cannot override it, so 100000000 is the value each instance begins with. It has
	/// nine digits and fills the nine cost places exactly: a 1 in the cost_100000000 place and 0 in
	/// the other eight, shown as 100,000,000.
	/// </summary>
	private int cri_up_cost = 100000000;
	/// <summary>
	/// The name label is an Image with its sprite_script. The critical, speed and search rows each
	/// have one of these, while the friend rows use friend_N_name_Image instead.
	/// </summary>
	public Image cri_name_Image;
	public sprite_script cri_name_sprite_script;
	/// <summary>
	/// Level readout: one GameObject for the ones place plus two Image places, ones and tens as
	/// named. Two places hold a level of at most 99.
	/// </summary>
	public GameObject cri_lv_1_obj;
	public Image cri_lv_1_Image;
	public Image cri_lv_10_Image;
	public sprite_script cri_lv_1_sprite_script;
	public sprite_script cri_lv_10_sprite_script;
	/// <summary>
	/// Three places for the current value, named ones to hundreds, which hold values up to 999.
	/// Each Image has a sprite_script with the same suffix a few lines below.
	/// </summary>
	public Image cri_now_1_Image;
	public Image cri_now_10_Image;
	public Image cri_now_100_Image;
	public sprite_script cri_now_1_sprite_script;
	public sprite_script cri_now_10_sprite_script;
	public sprite_script cri_now_100_sprite_script;
	/// <summary>
	/// cost_set groups the whole cost readout and cost_icon is the mark beside it. Each is a
	/// GameObject, so the readout can be switched on or off as a unit rather than one digit at a
	/// time.
	/// </summary>
	public GameObject cri_cost_set;
	public GameObject cri_cost_icon;
	/// <summary>
	/// Nine cost places, one per power of ten from 1 to 100000000 as named. Together they show
	/// costs up to 999,999,999.
	/// </summary>
	public Image cri_cost_1_Image;
	public Image cri_cost_10_Image;
	public Image cri_cost_100_Image;
	public Image cri_cost_1000_Image;
	public Image cri_cost_10000_Image;
	public Image cri_cost_100000_Image;
	public Image cri_cost_1000000_Image;
	public Image cri_cost_10000000_Image;
	public Image cri_cost_100000000_Image;
	/// <summary>
	/// These are the sprite_script partners of the nine Images above, in the same order and with
	/// the same suffixes.
	/// </summary>
	public sprite_script cri_cost_1_sprite_script;
	public sprite_script cri_cost_10_sprite_script;
	public sprite_script cri_cost_100_sprite_script;
	public sprite_script cri_cost_1000_sprite_script;
	public sprite_script cri_cost_10000_sprite_script;
	public sprite_script cri_cost_100000_sprite_script;
	public sprite_script cri_cost_1000000_sprite_script;
	public sprite_script cri_cost_10000000_sprite_script;
	public sprite_script cri_cost_100000000_sprite_script;
	/// <summary>
	/// The two comma objects match the two group breaks in a nine-digit number, as in 100,000,000.
	/// A four-digit value such as 5000 has only the thousands break, shown as 5,000.
	/// </summary>
	public GameObject cri_cost_comma_1;
	public GameObject cri_cost_comma_2;
	/// <summary>
	/// up_not_Image, up_btn and up_max are three separate objects for the purchase area. Each is
	/// assigned in the Inspector and can be shown or hidden on its own.
	/// </summary>
	public Image cri_up_not_Image;
	public GameObject cri_up_btn;
	public GameObject cri_up_max;

	/// <summary>
	/// Starting cost of the speed row, 1000000, shown as 1,000,000. It has seven digits, so the two
	/// highest of the nine cost places carry no digit at that value, while both comma breaks are
	/// used.
	/// </summary>
	private int speed_up_cost = 1000000;
	public Image speed_name_Image;
	public sprite_script speed_name_sprite_script;
	/// <summary>
	/// The speed row repeats the critical row's field layout one for one: two level places, three
	/// current-value places, nine cost places, two commas and the three purchase objects.
	/// </summary>
	public GameObject speed_lv_1_obj;
	public Image speed_lv_1_Image;
	public Image speed_lv_10_Image;
	public sprite_script speed_lv_1_sprite_script;
	public sprite_script speed_lv_10_sprite_script;
	public Image speed_now_1_Image;
	public Image speed_now_10_Image;
	public Image speed_now_100_Image;
	public sprite_script speed_now_1_sprite_script;
	public sprite_script speed_now_10_sprite_script;
	public sprite_script speed_now_100_sprite_script;
	/// <summary>
	/// The speed cost readout has the same shape as the critical one: cost_set, cost_icon, nine
	/// place Images, nine sprite_scripts and two commas.
	/// </summary>
	public GameObject speed_cost_set;
	public GameObject speed_cost_icon;
	public Image speed_cost_1_Image;
	public Image speed_cost_10_Image;
	public Image speed_cost_100_Image;
	public Image speed_cost_1000_Image;
	public Image speed_cost_10000_Image;
	public Image speed_cost_100000_Image;
	public Image speed_cost_1000000_Image;
	public Image speed_cost_10000000_Image;
	public Image speed_cost_100000000_Image;
	public sprite_script speed_cost_1_sprite_script;
	public sprite_script speed_cost_10_sprite_script;
	public sprite_script speed_cost_100_sprite_script;
	public sprite_script speed_cost_1000_sprite_script;
	public sprite_script speed_cost_10000_sprite_script;
	public sprite_script speed_cost_100000_sprite_script;
	public sprite_script speed_cost_1000000_sprite_script;
	public sprite_script speed_cost_10000000_sprite_script;
	public sprite_script speed_cost_100000000_sprite_script;
	public GameObject speed_cost_comma_1;
	public GameObject speed_cost_comma_2;
	public Image speed_up_not_Image;
	public GameObject speed_up_btn;
	public GameObject speed_up_max;
	
	/// <summary>
	/// Starting cost of the search row, 5000000, shown as 5,000,000. It has seven digits and uses
	/// both comma breaks.
	/// </summary>
	private int search_up_cost = 5000000;
	public Image search_name_Image;
	public sprite_script search_name_sprite_script;
	public GameObject search_lv_1_obj;
	public Image search_lv_1_Image;
	public sprite_script search_lv_1_sprite_script;
	public Image search_lv_10_Image;
	public sprite_script search_lv_10_sprite_script;
	/// <summary>
	/// Instead of the three current-value places, the search row has two time places, ones and tens
	/// as named, which hold a value up to 99.
	/// </summary>
	public Image search_time_1_Image;
	public Image search_time_10_Image;
	public sprite_script search_time_1_sprite_script;
	public sprite_script search_time_10_sprite_script;
	/// <summary>
	/// The search cost readout is laid out like the critical and speed readouts: a set object, an
	/// icon, nine places and two commas.
	/// </summary>
	public GameObject search_cost_set;
	public GameObject search_cost_icon;
	public Image search_cost_1_Image;
	public Image search_cost_10_Image;
	public Image search_cost_100_Image;
	public Image search_cost_1000_Image;
	public Image search_cost_10000_Image;
	public Image search_cost_100000_Image;
	public Image search_cost_1000000_Image;
	public Image search_cost_10000000_Image;
	public Image search_cost_100000000_Image;
	public sprite_script search_cost_1_sprite_script;
	public sprite_script search_cost_10_sprite_script;
	public sprite_script search_cost_100_sprite_script;
	public sprite_script search_cost_1000_sprite_script;
	public sprite_script search_cost_10000_sprite_script;
	public sprite_script search_cost_100000_sprite_script;
	public sprite_script search_cost_1000000_sprite_script;
	public sprite_script search_cost_10000000_sprite_script;
	public sprite_script search_cost_100000000_sprite_script;
	public GameObject search_cost_comma_1;
	public GameObject search_cost_comma_2;
	public Image search_up_not_Image;
	public GameObject search_up_btn;
	public GameObject search_up_max;

	/// <summary>
	/// Friend 8 starts at 900000000, the largest starting cost declared here. It still has nine
	/// digits, so it fits the nine cost places and is shown as 900,000,000.
	/// </summary>
	private int friend_8_up_cost = 900000000;
	/// <summary>
	/// Friends 2 to 9 each have face, name and not_find Image/sprite_script pairs. Neither friend 1
	/// nor the player has any of these three, so code shared across rows cannot assume they exist
	/// for every row.
	/// </summary>
	public Image friend_8_face_Image;
	public sprite_script friend_8_face_sprite_script;
	public Image friend_8_name_Image;
	public sprite_script friend_8_name_sprite_script;
	/// <summary>
	/// The not_find pair exists only in the friend blocks numbered 2 to 9.
	/// </summary>
	public Image friend_8_not_find_Image;
	public sprite_script friend_8_not_find_sprite_script;
	public GameObject friend_8_lv_1_obj;
	public Image friend_8_lv_1_Image;
	public Image friend_8_lv_10_Image;
	public sprite_script friend_8_lv_1_sprite_script;
	public sprite_script friend_8_lv_10_sprite_script;
	/// <summary>
	/// Attack readout: six places from 1 to 100000 as named, holding values up to 999,999, with one
	/// comma for the single thousands break, as in 120,000.
	/// </summary>
	public GameObject friend_8_attack_num_set;
	public Image friend_8_att_1_Image;
	public Image friend_8_att_10_Image;
	public Image friend_8_att_100_Image;
	public Image friend_8_att_1000_Image;
	public Image friend_8_att_10000_Image;
	public Image friend_8_att_100000_Image;
	public GameObject friend_8_att_comma_1;
	/// <summary>
	/// The attack-place sprite_scripts come after the comma field rather than right after their
	/// Images, but they still match the Images by suffix.
	/// </summary>
	public sprite_script friend_8_att_1_sprite_script;
	public sprite_script friend_8_att_10_sprite_script;
	public sprite_script friend_8_att_100_sprite_script;
	public sprite_script friend_8_att_1000_sprite_script;
	public sprite_script friend_8_att_10000_sprite_script;
	public sprite_script friend_8_att_100000_sprite_script;
	/// <summary>
	/// Only friends 2 to 9 and the critical, speed and search rows have a cost_set. Friend 1, the
	/// player and air strike have just a cost_icon.
	/// </summary>
	public GameObject friend_8_cost_set;
	public GameObject friend_8_cost_icon;
	public Image friend_8_cost_1_Image;
	public Image friend_8_cost_10_Image;
	public Image friend_8_cost_100_Image;
	public Image friend_8_cost_1000_Image;
	public Image friend_8_cost_10000_Image;
	public Image friend_8_cost_100000_Image;
	public Image friend_8_cost_1000000_Image;
	public Image friend_8_cost_10000000_Image;
	public Image friend_8_cost_100000000_Image;
	public sprite_script friend_8_cost_1_sprite_script;
	public sprite_script friend_8_cost_10_sprite_script;
	public sprite_script friend_8_cost_100_sprite_script;
	public sprite_script friend_8_cost_1000_sprite_script;
	public sprite_script friend_8_cost_10000_sprite_script;
	public sprite_script friend_8_cost_100000_sprite_script;
	public sprite_script friend_8_cost_1000000_sprite_script;
	public sprite_script friend_8_cost_10000000_sprite_script;
	public sprite_script friend_8_cost_100000000_sprite_script;
	public GameObject friend_8_cost_comma_1;
	public GameObject friend_8_cost_comma_2;
	/// <summary>
	/// Friend 8's purchase area has the same three separate objects as the other rows. Each is
	/// Inspector-assigned and can be toggled on its own.
	/// </summary>
	public Image friend_8_up_not_Image;
	public GameObject friend_8_up_btn;
	public GameObject friend_8_up_max;
	/// <summary>
	/// cost_iap and btn_iap are extra objects that only friends 2 to 9 have, alongside the usual
	/// cost readout and button.
	/// </summary>
	public GameObject friend_8_cost_iap;
	public GameObject friend_8_btn_iap;

	/// <summary>
	/// Unlike every other cost field here, friend_9_up_cost has no initializer. It therefore starts
	/// at the int default of 0 and holds 0 until code assigns it.
	/// </summary>
	private int friend_9_up_cost;
	public Image friend_9_face_Image;
	public sprite_script friend_9_face_sprite_script;
	public Image friend_9_name_Image;
	public sprite_script friend_9_name_sprite_script;
	public Image friend_9_not_find_Image;
	public sprite_script friend_9_not_find_sprite_script;
	public GameObject friend_9_lv_1_obj;
	public Image friend_9_lv_1_Image;
	public Image friend_9_lv_10_Image;
	public sprite_script friend_9_lv_1_sprite_script;
	public sprite_script friend_9_lv_10_sprite_script;
	public GameObject friend_9_attack_num_set;
	public Image friend_9_att_1_Image;
	public Image friend_9_att_10_Image;
	public Image friend_9_att_100_Image;
	public Image friend_9_att_1000_Image;
	public Image friend_9_att_10000_Image;
	public Image friend_9_att_100000_Image;
	public GameObject friend_9_att_comma_1;
	public sprite_script friend_9_att_1_sprite_script;
	public sprite_script friend_9_att_10_sprite_script;
	public sprite_script friend_9_att_100_sprite_script;
	public sprite_script friend_9_att_1000_sprite_script;
	public sprite_script friend_9_att_10000_sprite_script;
	public sprite_script friend_9_att_100000_sprite_script;
	public GameObject friend_9_cost_set;
	public GameObject friend_9_cost_icon;
	public Image friend_9_cost_1_Image;
	public Image friend_9_cost_10_Image;
	public Image friend_9_cost_100_Image;
	public Image friend_9_cost_1000_Image;
	public Image friend_9_cost_10000_Image;
	public Image friend_9_cost_100000_Image;
	public Image friend_9_cost_1000000_Image;
	public Image friend_9_cost_10000000_Image;
	public Image friend_9_cost_100000000_Image;
	public sprite_script friend_9_cost_1_sprite_script;
	public sprite_script friend_9_cost_10_sprite_script;
	public sprite_script friend_9_cost_100_sprite_script;
	public sprite_script friend_9_cost_1000_sprite_script;
	public sprite_script friend_9_cost_10000_sprite_script;
	public sprite_script friend_9_cost_100000_sprite_script;
	public sprite_script friend_9_cost_1000000_sprite_script;
	public sprite_script friend_9_cost_10000000_sprite_script;
	public sprite_script friend_9_cost_100000000_sprite_script;
	public GameObject friend_9_cost_comma_1;
	public GameObject friend_9_cost_comma_2;
	public Image friend_9_up_not_Image;
	public GameObject friend_9_up_btn;
	public GameObject friend_9_up_max;
	public GameObject friend_9_cost_iap;
	public GameObject friend_9_btn_iap;

	/// <summary>
	/// The friend blocks are declared in the order 8, 9, 7, 6, 5, 4, 3, 2, 1. Declaration order has
	/// no effect on behaviour, so match fields by the number in their names, not by position.
	/// Friend 7 starts at 600000000, shown as 600,000,000.
	/// </summary>
	private int friend_7_up_cost = 600000000;
	public Image friend_7_face_Image;
	public sprite_script friend_7_face_sprite_script;
	public Image friend_7_name_Image;
	public sprite_script friend_7_name_sprite_script;
	public Image friend_7_not_find_Image;
	public sprite_script friend_7_not_find_sprite_script;
	public GameObject friend_7_lv_1_obj;
	public Image friend_7_lv_1_Image;
	public Image friend_7_lv_10_Image;
	public sprite_script friend_7_lv_1_sprite_script;
	public sprite_script friend_7_lv_10_sprite_script;
	public GameObject friend_7_attack_num_set;
	public Image friend_7_att_1_Image;
	public Image friend_7_att_10_Image;
	public Image friend_7_att_100_Image;
	public Image friend_7_att_1000_Image;
	public Image friend_7_att_10000_Image;
	public Image friend_7_att_100000_Image;
	public GameObject friend_7_att_comma_1;
	public sprite_script friend_7_att_1_sprite_script;
	public sprite_script friend_7_att_10_sprite_script;
	public sprite_script friend_7_att_100_sprite_script;
	public sprite_script friend_7_att_1000_sprite_script;
	public sprite_script friend_7_att_10000_sprite_script;
	public sprite_script friend_7_att_100000_sprite_script;
	public GameObject friend_7_cost_set;
	public GameObject friend_7_cost_icon;
	public Image friend_7_cost_1_Image;
	public Image friend_7_cost_10_Image;
	public Image friend_7_cost_100_Image;
	public Image friend_7_cost_1000_Image;
	public Image friend_7_cost_10000_Image;
	public Image friend_7_cost_100000_Image;
	public Image friend_7_cost_1000000_Image;
	public Image friend_7_cost_10000000_Image;
	public Image friend_7_cost_100000000_Image;
	public sprite_script friend_7_cost_1_sprite_script;
	public sprite_script friend_7_cost_10_sprite_script;
	public sprite_script friend_7_cost_100_sprite_script;
	public sprite_script friend_7_cost_1000_sprite_script;
	public sprite_script friend_7_cost_10000_sprite_script;
	public sprite_script friend_7_cost_100000_sprite_script;
	public sprite_script friend_7_cost_1000000_sprite_script;
	public sprite_script friend_7_cost_10000000_sprite_script;
	public sprite_script friend_7_cost_100000000_sprite_script;
	public GameObject friend_7_cost_comma_1;
	public GameObject friend_7_cost_comma_2;
	public Image friend_7_up_not_Image;
	public GameObject friend_7_up_btn;
	public GameObject friend_7_up_max;
	public GameObject friend_7_cost_iap;
	public GameObject friend_7_btn_iap;

	/// <summary>
	/// Each friend block from here down to friend 2 has the same field set as friend 8's; only the
	/// number in the names and the starting cost differ. Friend 6 starts at 300000000.
	/// </summary>
	private int friend_6_up_cost = 300000000;
	public Image friend_6_face_Image;
	public sprite_script friend_6_face_sprite_script;
	public Image friend_6_name_Image;
	public sprite_script friend_6_name_sprite_script;
	public Image friend_6_not_find_Image;
	public sprite_script friend_6_not_find_sprite_script;
	public GameObject friend_6_lv_1_obj;
	public Image friend_6_lv_1_Image;
	public Image friend_6_lv_10_Image;
	public sprite_script friend_6_lv_1_sprite_script;
	public sprite_script friend_6_lv_10_sprite_script;
	public GameObject friend_6_attack_num_set;
	public Image friend_6_att_1_Image;
	public Image friend_6_att_10_Image;
	public Image friend_6_att_100_Image;
	public Image friend_6_att_1000_Image;
	public Image friend_6_att_10000_Image;
	public Image friend_6_att_100000_Image;
	public GameObject friend_6_att_comma_1;
	public sprite_script friend_6_att_1_sprite_script;
	public sprite_script friend_6_att_10_sprite_script;
	public sprite_script friend_6_att_100_sprite_script;
	public sprite_script friend_6_att_1000_sprite_script;
	public sprite_script friend_6_att_10000_sprite_script;
	public sprite_script friend_6_att_100000_sprite_script;
	public GameObject friend_6_cost_set;
	public GameObject friend_6_cost_icon;
	public Image friend_6_cost_1_Image;
	public Image friend_6_cost_10_Image;
	public Image friend_6_cost_100_Image;
	public Image friend_6_cost_1000_Image;
	public Image friend_6_cost_10000_Image;
	public Image friend_6_cost_100000_Image;
	public Image friend_6_cost_1000000_Image;
	public Image friend_6_cost_10000000_Image;
	public Image friend_6_cost_100000000_Image;
	public sprite_script friend_6_cost_1_sprite_script;
	public sprite_script friend_6_cost_10_sprite_script;
	public sprite_script friend_6_cost_100_sprite_script;
	public sprite_script friend_6_cost_1000_sprite_script;
	public sprite_script friend_6_cost_10000_sprite_script;
	public sprite_script friend_6_cost_100000_sprite_script;
	public sprite_script friend_6_cost_1000000_sprite_script;
	public sprite_script friend_6_cost_10000000_sprite_script;
	public sprite_script friend_6_cost_100000000_sprite_script;
	public GameObject friend_6_cost_comma_1;
	public GameObject friend_6_cost_comma_2;
	public Image friend_6_up_not_Image;
	public GameObject friend_6_up_btn;
	public GameObject friend_6_up_max;
	public GameObject friend_6_cost_iap;
	public GameObject friend_6_btn_iap;

	/// <summary>
	/// Friend 5 starts at 50000000, shown as 50,000,000. It has eight digits, so the highest cost
	/// place carries no digit at that value.
	/// </summary>
	private int friend_5_up_cost = 50000000;
	public Image friend_5_face_Image;
	public sprite_script friend_5_face_sprite_script;
	public Image friend_5_name_Image;
	public sprite_script friend_5_name_sprite_script;
	public Image friend_5_not_find_Image;
	public sprite_script friend_5_not_find_sprite_script;
	public GameObject friend_5_lv_1_obj;
	public Image friend_5_lv_1_Image;
	public Image friend_5_lv_10_Image;
	public sprite_script friend_5_lv_1_sprite_script;
	public sprite_script friend_5_lv_10_sprite_script;
	public GameObject friend_5_attack_num_set;
	public Image friend_5_att_1_Image;
	public Image friend_5_att_10_Image;
	public Image friend_5_att_100_Image;
	public Image friend_5_att_1000_Image;
	public Image friend_5_att_10000_Image;
	public Image friend_5_att_100000_Image;
	public GameObject friend_5_att_comma_1;
	public sprite_script friend_5_att_1_sprite_script;
	public sprite_script friend_5_att_10_sprite_script;
	public sprite_script friend_5_att_100_sprite_script;
	public sprite_script friend_5_att_1000_sprite_script;
	public sprite_script friend_5_att_10000_sprite_script;
	public sprite_script friend_5_att_100000_sprite_script;
	public GameObject friend_5_cost_set;
	public GameObject friend_5_cost_icon;
	public Image friend_5_cost_1_Image;
	public Image friend_5_cost_10_Image;
	public Image friend_5_cost_100_Image;
	public Image friend_5_cost_1000_Image;
	public Image friend_5_cost_10000_Image;
	public Image friend_5_cost_100000_Image;
	public Image friend_5_cost_1000000_Image;
	public Image friend_5_cost_10000000_Image;
	public Image friend_5_cost_100000000_Image;
	public sprite_script friend_5_cost_1_sprite_script;
	public sprite_script friend_5_cost_10_sprite_script;
	public sprite_script friend_5_cost_100_sprite_script;
	public sprite_script friend_5_cost_1000_sprite_script;
	public sprite_script friend_5_cost_10000_sprite_script;
	public sprite_script friend_5_cost_100000_sprite_script;
	public sprite_script friend_5_cost_1000000_sprite_script;
	public sprite_script friend_5_cost_10000000_sprite_script;
	public sprite_script friend_5_cost_100000000_sprite_script;
	public GameObject friend_5_cost_comma_1;
	public GameObject friend_5_cost_comma_2;
	public Image friend_5_up_not_Image;
	public GameObject friend_5_up_btn;
	public GameObject friend_5_up_max;
	public GameObject friend_5_cost_iap;
	public GameObject friend_5_btn_iap;
	
	/// <summary>
	/// Friend 4 starts at 20000000. Reading from friend 8 down, the starting costs are 900000000,
	/// 600000000, 300000000, 50000000, 20000000, 10000000, 1000000 and 100000, so each
	/// lower-numbered friend from 8 to 1 starts cheaper. Friend 9 is left out of this list because
	/// it starts at 0.
	/// </summary>
	private int friend_4_up_cost = 20000000;
	public Image friend_4_face_Image;
	public sprite_script friend_4_face_sprite_script;
	public Image friend_4_name_Image;
	public sprite_script friend_4_name_sprite_script;
	public Image friend_4_not_find_Image;
	public sprite_script friend_4_not_find_sprite_script;
	public GameObject friend_4_lv_1_obj;
	public Image friend_4_lv_1_Image;
	public Image friend_4_lv_10_Image;
	public sprite_script friend_4_lv_1_sprite_script;
	public sprite_script friend_4_lv_10_sprite_script;
	public GameObject friend_4_attack_num_set;
	public Image friend_4_att_1_Image;
	public Image friend_4_att_10_Image;
	public Image friend_4_att_100_Image;
	public Image friend_4_att_1000_Image;
	public Image friend_4_att_10000_Image;
	public Image friend_4_att_100000_Image;
	public GameObject friend_4_att_comma_1;
	public sprite_script friend_4_att_1_sprite_script;
	public sprite_script friend_4_att_10_sprite_script;
	public sprite_script friend_4_att_100_sprite_script;
	public sprite_script friend_4_att_1000_sprite_script;
	public sprite_script friend_4_att_10000_sprite_script;
	public sprite_script friend_4_att_100000_sprite_script;
	public GameObject friend_4_cost_set;
	public GameObject friend_4_cost_icon;
	public Image friend_4_cost_1_Image;
	public Image friend_4_cost_10_Image;
	public Image friend_4_cost_100_Image;
	public Image friend_4_cost_1000_Image;
	public Image friend_4_cost_10000_Image;
	public Image friend_4_cost_100000_Image;
	public Image friend_4_cost_1000000_Image;
	public Image friend_4_cost_10000000_Image;
	public Image friend_4_cost_100000000_Image;
	public sprite_script friend_4_cost_1_sprite_script;
	public sprite_script friend_4_cost_10_sprite_script;
	public sprite_script friend_4_cost_100_sprite_script;
	public sprite_script friend_4_cost_1000_sprite_script;
	public sprite_script friend_4_cost_10000_sprite_script;
	public sprite_script friend_4_cost_100000_sprite_script;
	public sprite_script friend_4_cost_1000000_sprite_script;
	public sprite_script friend_4_cost_10000000_sprite_script;
	public sprite_script friend_4_cost_100000000_sprite_script;
	public GameObject friend_4_cost_comma_1;
	public GameObject friend_4_cost_comma_2;
	public Image friend_4_up_not_Image;
	public GameObject friend_4_up_btn;
	public GameObject friend_4_up_max;
	public GameObject friend_4_cost_iap;
	public GameObject friend_4_btn_iap;
	
	/// <summary>
	/// Friend 3 starts at 10000000. That is ten times friend 2's 1000000 and a hundred times friend
	/// 1's 100000.
	/// </summary>
	private int friend_3_up_cost = 10000000;
	public Image friend_3_face_Image;
	public sprite_script friend_3_face_sprite_script;
	public Image friend_3_name_Image;
	public sprite_script friend_3_name_sprite_script;
	public Image friend_3_not_find_Image;
	public sprite_script friend_3_not_find_sprite_script;
	public GameObject friend_3_lv_1_obj;
	public Image friend_3_lv_1_Image;
	public Image friend_3_lv_10_Image;
	public sprite_script friend_3_lv_1_sprite_script;
	public sprite_script friend_3_lv_10_sprite_script;
	public GameObject friend_3_attack_num_set;
	public Image friend_3_att_1_Image;
	public Image friend_3_att_10_Image;
	public Image friend_3_att_100_Image;
	public Image friend_3_att_1000_Image;
	public Image friend_3_att_10000_Image;
	public Image friend_3_att_100000_Image;
	public GameObject friend_3_att_comma_1;
	public sprite_script friend_3_att_1_sprite_script;
	public sprite_script friend_3_att_10_sprite_script;
	public sprite_script friend_3_att_100_sprite_script;
	public sprite_script friend_3_att_1000_sprite_script;
	public sprite_script friend_3_att_10000_sprite_script;
	public sprite_script friend_3_att_100000_sprite_script;
	public GameObject friend_3_cost_set;
	public GameObject friend_3_cost_icon;
	public Image friend_3_cost_1_Image;
	public Image friend_3_cost_10_Image;
	public Image friend_3_cost_100_Image;
	public Image friend_3_cost_1000_Image;
	public Image friend_3_cost_10000_Image;
	public Image friend_3_cost_100000_Image;
	public Image friend_3_cost_1000000_Image;
	public Image friend_3_cost_10000000_Image;
	public Image friend_3_cost_100000000_Image;
	public sprite_script friend_3_cost_1_sprite_script;
	public sprite_script friend_3_cost_10_sprite_script;
	public sprite_script friend_3_cost_100_sprite_script;
	public sprite_script friend_3_cost_1000_sprite_script;
	public sprite_script friend_3_cost_10000_sprite_script;
	public sprite_script friend_3_cost_100000_sprite_script;
	public sprite_script friend_3_cost_1000000_sprite_script;
	public sprite_script friend_3_cost_10000000_sprite_script;
	public sprite_script friend_3_cost_100000000_sprite_script;
	public GameObject friend_3_cost_comma_1;
	public GameObject friend_3_cost_comma_2;
	public Image friend_3_up_not_Image;
	public GameObject friend_3_up_btn;
	public GameObject friend_3_up_max;
	public GameObject friend_3_cost_iap;
	public GameObject friend_3_btn_iap;
	
	/// <summary>
	/// Friend 2 starts at 1000000, the same starting cost as the speed row.
	/// </summary>
	private int friend_2_up_cost = 1000000;
	public Image friend_2_face_Image;
	public sprite_script friend_2_face_sprite_script;
	public Image friend_2_name_Image;
	public sprite_script friend_2_name_sprite_script;
	public Image friend_2_not_find_Image;
	public sprite_script friend_2_not_find_sprite_script;
	public GameObject friend_2_lv_1_obj;
	public Image friend_2_lv_1_Image;
	public Image friend_2_lv_10_Image;
	public sprite_script friend_2_lv_1_sprite_script;
	public sprite_script friend_2_lv_10_sprite_script;
	public GameObject friend_2_attack_num_set;
	public Image friend_2_att_1_Image;
	public Image friend_2_att_10_Image;
	public Image friend_2_att_100_Image;
	public Image friend_2_att_1000_Image;
	public Image friend_2_att_10000_Image;
	public Image friend_2_att_100000_Image;
	public GameObject friend_2_att_comma_1;
	public sprite_script friend_2_att_1_sprite_script;
	public sprite_script friend_2_att_10_sprite_script;
	public sprite_script friend_2_att_100_sprite_script;
	public sprite_script friend_2_att_1000_sprite_script;
	public sprite_script friend_2_att_10000_sprite_script;
	public sprite_script friend_2_att_100000_sprite_script;
	public GameObject friend_2_cost_set;
	public GameObject friend_2_cost_icon;
	public Image friend_2_cost_1_Image;
	public Image friend_2_cost_10_Image;
	public Image friend_2_cost_100_Image;
	public Image friend_2_cost_1000_Image;
	public Image friend_2_cost_10000_Image;
	public Image friend_2_cost_100000_Image;
	public Image friend_2_cost_1000000_Image;
	public Image friend_2_cost_10000000_Image;
	public Image friend_2_cost_100000000_Image;
	public sprite_script friend_2_cost_1_sprite_script;
	public sprite_script friend_2_cost_10_sprite_script;
	public sprite_script friend_2_cost_100_sprite_script;
	public sprite_script friend_2_cost_1000_sprite_script;
	public sprite_script friend_2_cost_10000_sprite_script;
	public sprite_script friend_2_cost_100000_sprite_script;
	public sprite_script friend_2_cost_1000000_sprite_script;
	public sprite_script friend_2_cost_10000000_sprite_script;
	public sprite_script friend_2_cost_100000000_sprite_script;
	public GameObject friend_2_cost_comma_1;
	public GameObject friend_2_cost_comma_2;
	public Image friend_2_up_not_Image;
	public GameObject friend_2_up_btn;
	public GameObject friend_2_up_max;
	public GameObject friend_2_cost_iap;
	public GameObject friend_2_btn_iap;
	
	/// <summary>
	/// Friend 1 starts at 100000, which has six digits, so only the lower six cost places and one
	/// comma break carry it, as in 100,000. This block lacks the face, name, not_find, cost_set and
	/// iap fields that friends 2 to 9 have.
	/// </summary>
	private int friend_1_up_cost = 100000;
	public GameObject friend_1_lv_1_obj;
	public Image friend_1_lv_1_Image;
	public Image friend_1_lv_10_Image;
	public sprite_script friend_1_lv_1_sprite_script;
	public sprite_script friend_1_lv_10_sprite_script;
	/// <summary>
	/// Friend 1's attack readout has the same six places and single comma as the other friends.
	/// </summary>
	public GameObject friend_1_attack_num_set;
	public Image friend_1_att_1_Image;
	public Image friend_1_att_10_Image;
	public Image friend_1_att_100_Image;
	public Image friend_1_att_1000_Image;
	public Image friend_1_att_10000_Image;
	public Image friend_1_att_100000_Image;
	public GameObject friend_1_att_comma_1;
	public sprite_script friend_1_att_1_sprite_script;
	public sprite_script friend_1_att_10_sprite_script;
	public sprite_script friend_1_att_100_sprite_script;
	public sprite_script friend_1_att_1000_sprite_script;
	public sprite_script friend_1_att_10000_sprite_script;
	public sprite_script friend_1_att_100000_sprite_script;
	/// <summary>
	/// Friend 1 has a cost_icon but no cost_set, so its cost readout cannot be toggled through one
	/// grouping object the way friends 2 to 9 can.
	/// </summary>
	public GameObject friend_1_cost_icon;
	public Image friend_1_cost_1_Image;
	public Image friend_1_cost_10_Image;
	public Image friend_1_cost_100_Image;
	public Image friend_1_cost_1000_Image;
	public Image friend_1_cost_10000_Image;
	public Image friend_1_cost_100000_Image;
	public Image friend_1_cost_1000000_Image;
	public Image friend_1_cost_10000000_Image;
	public Image friend_1_cost_100000000_Image;
	public sprite_script friend_1_cost_1_sprite_script;
	public sprite_script friend_1_cost_10_sprite_script;
	public sprite_script friend_1_cost_100_sprite_script;
	public sprite_script friend_1_cost_1000_sprite_script;
	public sprite_script friend_1_cost_10000_sprite_script;
	public sprite_script friend_1_cost_100000_sprite_script;
	public sprite_script friend_1_cost_1000000_sprite_script;
	public sprite_script friend_1_cost_10000000_sprite_script;
	public sprite_script friend_1_cost_100000000_sprite_script;
	public GameObject friend_1_cost_comma_1;
	public GameObject friend_1_cost_comma_2;
	public Image friend_1_up_not_Image;
	public GameObject friend_1_up_btn;
	public GameObject friend_1_up_max;

	/// <summary>
	/// Player row, starting cost 5000, the smallest value here: four digits, shown as 5,000. Its
	/// level, attack and cost readouts follow the friend pattern.
	/// </summary>
	private int player_up_cost = 5000;
	public GameObject player_lv_1_obj;
	public Image player_lv_1_Image;
	public Image player_lv_10_Image;
	public sprite_script player_lv_1_sprite_script;
	public sprite_script player_lv_10_sprite_script;
	/// <summary>
	/// The player's attack readout has six places and one comma like the friends. Its set object is
	/// named attack_num_set, without a player_ prefix.
	/// </summary>
	public GameObject attack_num_set;
	public Image player_att_1_Image;
	public Image player_att_10_Image;
	public Image player_att_100_Image;
	public Image player_att_1000_Image;
	public Image player_att_10000_Image;
	public Image player_att_100000_Image;
	public GameObject player_att_comma_1;
	public sprite_script player_att_1_sprite_script;
	public sprite_script player_att_10_sprite_script;
	public sprite_script player_att_100_sprite_script;
	public sprite_script player_att_1000_sprite_script;
	public sprite_script player_att_10000_sprite_script;
	public sprite_script player_att_100000_sprite_script;
	/// <summary>
	/// The player's cost readout has nine places and two commas but, like friend 1, no cost_set
	/// object.
	/// </summary>
	public GameObject player_cost_icon;
	public Image player_cost_1_Image;
	public Image player_cost_10_Image;
	public Image player_cost_100_Image;
	public Image player_cost_1000_Image;
	public Image player_cost_10000_Image;
	public Image player_cost_100000_Image;
	public Image player_cost_1000000_Image;
	public Image player_cost_10000000_Image;
	public Image player_cost_100000000_Image;
	public sprite_script player_cost_1_sprite_script;
	public sprite_script player_cost_10_sprite_script;
	public sprite_script player_cost_100_sprite_script;
	public sprite_script player_cost_1000_sprite_script;
	public sprite_script player_cost_10000_sprite_script;
	public sprite_script player_cost_100000_sprite_script;
	public sprite_script player_cost_1000000_sprite_script;
	public sprite_script player_cost_10000000_sprite_script;
	public sprite_script player_cost_100000000_sprite_script;
	public GameObject player_cost_comma_1;
	public GameObject player_cost_comma_2;
	public Image player_up_not_Image;
	public GameObject player_up_btn;
	public GameObject player_up_max;

	/// <summary>
	/// Air strike row. air_strike_up_obj and its x button are separate panel objects, and the
	/// private cost starts at 80000, five digits, shown as 80,000. This row has level and cost
	/// readouts but no attack or current-value readout.
	/// </summary>
	public GameObject air_strike_up_obj;
	public GameObject air_strike_up_x_btn_obj;
	private int air_strike_cost = 80000;
	public Image air_strike_up_Image;
	public sprite_script air_strike_up_sprite_script;
	/// <summary>
	/// Air strike level readout, in the same two-place form as the other rows.
	/// </summary>
	public GameObject air_strike_lv_1_obj;
	public Image air_strike_lv_1_Image;
	public Image air_strike_lv_10_Image;
	public sprite_script air_strike_lv_1_sprite_script;
	public sprite_script air_strike_lv_10_sprite_script;
	public GameObject air_strike_cost_icon;
	public Image air_strike_cost_1_Image;
	public Image air_strike_cost_10_Image;
	public Image air_strike_cost_100_Image;
	public Image air_strike_cost_1000_Image;
	public Image air_strike_cost_10000_Image;
	public Image air_strike_cost_100000_Image;
	public Image air_strike_cost_1000000_Image;
	public Image air_strike_cost_10000000_Image;
	public Image air_strike_cost_100000000_Image;
	public sprite_script air_strike_cost_1_sprite_script;
	public sprite_script air_strike_cost_10_sprite_script;
	public sprite_script air_strike_cost_100_sprite_script;
	public sprite_script air_strike_cost_1000_sprite_script;
	public sprite_script air_strike_cost_10000_sprite_script;
	public sprite_script air_strike_cost_100000_sprite_script;
	public sprite_script air_strike_cost_1000000_sprite_script;
	public sprite_script air_strike_cost_10000000_sprite_script;
	public sprite_script air_strike_cost_100000000_sprite_script;
	public GameObject air_strike_cost_comma_1;
	public GameObject air_strike_cost_comma_2;
	public Image air_strike_up_not_Image;
	public GameObject air_strike_up_btn;
	public GameObject air_strike_up_max;

	/// <summary>
	/// Face objects for thirteen rows: the player, friends 1 to 9, search, speed and critical; air
	/// strike has none here. These are GameObjects, separate from the friend_N_face_Image fields
	/// declared in the friend blocks.
	/// </summary>
	public GameObject player_face_obj;
	public GameObject friend_1_face_obj;
	public GameObject friend_2_face_obj;
	public GameObject friend_3_face_obj;
	public GameObject friend_4_face_obj;
	public GameObject friend_5_face_obj;
	public GameObject friend_6_face_obj;
	public GameObject friend_7_face_obj;
	public GameObject friend_8_face_obj;
	public GameObject friend_9_face_obj;
	public GameObject search_face_obj;
	public GameObject speed_face_obj;
	public GameObject cri_face_obj;

	/// <summary>
	/// Opaque white. Unity's three-argument Color constructor sets alpha to 1, and each 255 / 255f
	/// evaluates to 1f. Since an Image multiplies its sprite by this colour, white leaves the
	/// sprite's colours unchanged.
	/// </summary>
	private Color color_1 = new Color (255 / 255f, 255 / 255f, 255 / 255f);
	/// <summary>
	/// The same white with alpha 0, so fully transparent. Switching between color_1 and color_0
	/// changes only visibility, never hue.
	/// </summary>
	private Color color_0 = new Color (255 / 255f, 255 / 255f, 255 / 255f, 0);
	
	/// <summary>
	/// White at alpha 216/255, about 0.847 opacity. Its partner on the next line is the same white
	/// at alpha 0, so the pair spans mostly opaque to invisible.
	/// </summary>
	private Color color_1_0863_0_0= new Color (255 / 255f, 255 / 255f, 255 / 255f, 216 / 255f);
	private Color color_1_0863_0_1= new Color (255 / 255f, 255 / 255f, 255 / 255f, 0);

	/// <summary>
	/// White at alpha 89/255, about 0.349 opacity, paired with a fully transparent value below;
	/// this gives a fainter range than the 216/255 pair. color_0353_0235_0_1, color_1_0863_0_1 and
	/// color_0 hold identical values.
	/// </summary>
	private Color color_0353_0235_0_0= new Color (255 / 255f, 255 / 255f, 255 / 255f, 89 / 255f);
	private Color color_0353_0235_0_1= new Color (255 / 255f, 255 / 255f, 255 / 255f, 0);
	
	/// <summary>
	/// A single cached WaitForSeconds of 0.03 seconds. The same object can be yielded again and
	/// again by coroutines, so one field avoids creating a new one at each step. A loop that yields
	/// it advances at most about 33 times a second.
	/// </summary>
	private WaitForSeconds waitsec_001 = new WaitForSeconds(0.03f);

	public achieve_script achieve_achieve_script;

	/// <summary>
	/// This GameObject sits apart from the air strike row fields above and, like them, is assigned
	/// in the Inspector.
	/// </summary>
	public GameObject first_airstrike_text_obj;

	/// <summary>
	/// Image and sprite_script pairs for the up graphic of thirteen rows, in the same order as the
	/// face objects above: player, friends 1 to 9, search, speed and critical. Air strike's own
	/// pair is declared in its row block instead.
	/// </summary>
	public Image player_up_Image;
	public sprite_script player_up_sprite_script;
	public Image friend_1_up_Image;
	public sprite_script friend_1_up_sprite_script;
	public Image friend_2_up_Image;
	public sprite_script friend_2_up_sprite_script;
	public Image friend_3_up_Image;
	public sprite_script friend_3_up_sprite_script;
	public Image friend_4_up_Image;
	public sprite_script friend_4_up_sprite_script;
	public Image friend_5_up_Image;
	public sprite_script friend_5_up_sprite_script;
	public Image friend_6_up_Image;
	public sprite_script friend_6_up_sprite_script;
	public Image friend_7_up_Image;
	public sprite_script friend_7_up_sprite_script;
	public Image friend_8_up_Image;
	public sprite_script friend_8_up_sprite_script;
	public Image friend_9_up_Image;
	public sprite_script friend_9_up_sprite_script;
	public Image search_up_Image;
	public sprite_script search_up_sprite_script;
	public Image speed_up_Image;
	public sprite_script speed_up_sprite_script;
	public Image cri_up_Image;
	public sprite_script cri_up_sprite_script;
	
	/// <summary>
	/// These are the sprite_script partners of the up_not Images declared in each of the fourteen
	/// row blocks. The Images live in the rows while these scripts are grouped here, so each row's
	/// up_not pair is split across two places in the class.
	/// </summary>
	public sprite_script air_strike_up_not_sprite_script;
	
	public sprite_script player_up_not_sprite_script;
	
	public sprite_script friend_1_up_not_sprite_script;
	public sprite_script friend_2_up_not_sprite_script;
	public sprite_script friend_3_up_not_sprite_script;
	public sprite_script friend_4_up_not_sprite_script;
	public sprite_script friend_5_up_not_sprite_script;
	public sprite_script friend_6_up_not_sprite_script;
	public sprite_script friend_7_up_not_sprite_script;
	public sprite_script friend_8_up_not_sprite_script;
	public sprite_script friend_9_up_not_sprite_script;
	
	public sprite_script search_up_not_sprite_script;
	public sprite_script speed_up_not_sprite_script;
	public sprite_script cri_up_not_sprite_script;

	/// <summary>
	/// Reference to a boss_list_script component, separate from the boss_script reference near the
	/// top. Both are assigned in the Inspector.
	/// </summary>
	public boss_list_script boss_list_script_script;
}
