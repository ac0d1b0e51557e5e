/*
 * Central sound player that other scripts reach through the static sound_singleton, calling one
 * method per game event to play a clip on sound_manager_AudioSource. Every clip is read from
 * sound_manager_sound_script, not this instance's own fields, so both inspector references must be
 * set before any play method runs. Most methods layer clips with PlayOneShot. The two _select
 * methods replace the source's main clip instead, and sound_on_off mutes everything by disabling
 * the source and saving that choice to PlayerPrefs.
 */
using UnityEngine;

public class sound_script : MonoBehaviour {

	/// <summary>
	/// Assigned in Start, so it stays null for any caller that runs before this component's Start.
	/// </summary>
	public static sound_script sound_singleton;

	public AudioSource sound_manager_AudioSource;
	public sound_script sound_manager_sound_script;

	public AudioClip player_shot;
	public AudioClip player_shot_critical;
	public AudioClip friend_1_shot;
	public AudioClip friend_2_shot;
	public AudioClip friend_3_shot;
	public AudioClip friend_4_shot;
	public AudioClip friend_5_shot;
	public AudioClip friend_6_shot;
	public AudioClip friend_8_shot;
	public AudioClip friend_9_shot;
	public AudioClip elect_sound;
	public AudioClip dog_sound;
	
	/// <summary>
	/// Holds the latest roll from zombie_sound_play and is only meaningful within that call.
	/// </summary>
	int zombie_sound_ran;
	public AudioClip zombie_1_sound;
	public AudioClip zombie_2_sound;
	public AudioClip zombie_3_sound;
	public AudioClip zombie_4_sound;
	public AudioClip zombie_5_sound;
	public AudioClip zombie_6_sound;
	public AudioClip zombie_7_sound;

	public AudioClip air_strike;

	/// <summary>
	/// Value written to PlayerPrefs as SOUND_CHK: 1 after muting, 0 after unmuting.
	/// </summary>
	int sound_chk;





	void Start () {
		sound_singleton = this;
	}





	public void zombie_sound_play(){
		// The integer overload of Random.Range excludes its upper bound, so this yields 0 to 9.
		// Rolls 1 through 7 pick a clip, while 0, 8 and 9 play nothing, so roughly seven calls in
		// ten make a sound.
		zombie_sound_ran = Random.Range(0, 10);

		if (zombie_sound_ran == 1) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_1_sound);
		} else if (zombie_sound_ran == 2) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_2_sound);
		} else if (zombie_sound_ran == 3) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_3_sound);
		} else if (zombie_sound_ran == 4) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_4_sound);
		} else if (zombie_sound_ran == 5) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_5_sound);
		} else if (zombie_sound_ran == 6) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_6_sound);
		} else if (zombie_sound_ran == 7) {
			sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.zombie_7_sound);
		}
	}

	public void air_strike_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.air_strike);
	}

	public void player_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.player_shot);
	}

	public void player_shot_critical_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.player_shot_critical);
	}

	public void friend_1_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_1_shot);
	}

	public void friend_2_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_2_shot);
	}

	public void friend_2_shot_play_select(){
		// Setting clip and calling Play restarts the source's main clip and cuts off whatever main
		// clip was playing, whereas PlayOneShot overlaps without touching it.
		sound_manager_AudioSource.clip = sound_manager_sound_script.friend_2_shot;
		sound_manager_AudioSource.Play();
	}

	public void friend_3_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_3_shot);
	}

	public void friend_4_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_4_shot);
	}

	public void friend_5_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_5_shot);
	}

	public void friend_6_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_6_shot);
	}

	public void friend_6_shot_play_select(){
		sound_manager_AudioSource.clip = sound_manager_sound_script.friend_6_shot;
		sound_manager_AudioSource.Play();
	}

	public void friend_8_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_8_shot);
	}

	public void friend_9_shot_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.friend_9_shot);
	}

	public void elect_sound_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.elect_sound);
	}

	public void dog_sound_play(){
		sound_manager_AudioSource.PlayOneShot (sound_manager_sound_script.dog_sound);
	}



	public void sound_on_off(){
		// A disabled AudioSource plays nothing, so every play method in this class stays silent
		// until this toggle runs again.
		if (sound_manager_AudioSource.enabled == true) {
			sound_chk = 1;
			sound_manager_AudioSource.enabled = false;
		} else {
			sound_chk = 0;
			sound_manager_AudioSource.enabled = true;
		}

		// Saved on each toggle so the mute state persists across sessions.
		PlayerPrefs.SetInt ("SOUND_CHK", sound_chk);
	}
}
