/*
 * Plays a short frame-by-frame hit animation at a position that other code writes into the static
 * fields, using a fixed pool of nine effect objects. A caller sets hit_effect_pos_x and
 * hit_effect_pos_y, then calls hit_effect_view. That method picks the lowest-numbered slot whose
 * busy flag is clear, places and randomly flips it, and starts that slot's coroutine. Each
 * coroutine marks its slot busy, steps through fifteen sprites with a fixed wait between them,
 * parks the object at x = 1000 and clears the flag for reuse. Start must run first, since it
 * builds the shared vectors and wait object.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// A pool of nine identical slots, each made of a GameObject, its SpriteRenderer and a
/// sprite_script that supplies the frames. The slots differ only by number, so a change to one
/// slot's handling usually has to be repeated in all nine blocks of hit_effect_view and in all nine
/// coroutines.
/// </summary>
public class hit_effect_script : MonoBehaviour {
	//ｴﾌｪｸﾄ
	public GameObject hit_effect_1_obj;
	/// <summary>
	/// Renderer whose sprite is replaced on each animation step of slot 1.
	/// </summary>
	public SpriteRenderer hit_effect_1_SpriteRenderer;
	/// <summary>
	/// Frame source for slot 1. Its sprite_img is indexed from 0 to 14 in hit_effect_1_act, so it
	/// needs at least fifteen entries or the coroutine throws partway through.
	/// </summary>
	public sprite_script hit_effect_1_sprite_script;
	/// <summary>
	/// Slots 2 to 9 follow the same object, renderer and frame-source pattern and must be assigned
	/// in the Inspector the same way; a missing reference fails only when that slot is first
	/// picked.
	/// </summary>
	public GameObject hit_effect_2_obj;
	public SpriteRenderer hit_effect_2_SpriteRenderer;
	public sprite_script hit_effect_2_sprite_script;
	public GameObject hit_effect_3_obj;
	public SpriteRenderer hit_effect_3_SpriteRenderer;
	public sprite_script hit_effect_3_sprite_script;
	public GameObject hit_effect_4_obj;
	public SpriteRenderer hit_effect_4_SpriteRenderer;
	public sprite_script hit_effect_4_sprite_script;
	public GameObject hit_effect_5_obj;
	public SpriteRenderer hit_effect_5_SpriteRenderer;
	public sprite_script hit_effect_5_sprite_script;
	public GameObject hit_effect_6_obj;
	public SpriteRenderer hit_effect_6_SpriteRenderer;
	public sprite_script hit_effect_6_sprite_script;
	public GameObject hit_effect_7_obj;
	public SpriteRenderer hit_effect_7_SpriteRenderer;
	public sprite_script hit_effect_7_sprite_script;
	public GameObject hit_effect_8_obj;
	public SpriteRenderer hit_effect_8_SpriteRenderer;
	public sprite_script hit_effect_8_sprite_script;
	public GameObject hit_effect_9_obj;
	public SpriteRenderer hit_effect_9_SpriteRenderer;
	public sprite_script hit_effect_9_sprite_script;

	/// <summary>
	/// Busy flags, one per slot. A flag is true from the start of that slot's coroutine until it
	/// has parked the object, and hit_effect_view skips any slot whose flag is true.
	/// </summary>
	bool hit_effect_1_bool;
	bool hit_effect_2_bool;
	bool hit_effect_3_bool;
	bool hit_effect_4_bool;
	bool hit_effect_5_bool;
	bool hit_effect_6_bool;
	bool hit_effect_7_bool;
	bool hit_effect_8_bool;
	bool hit_effect_9_bool;

	/// <summary>
	/// Spawn coordinates shared through static fields, so every instance of this component reads
	/// the same values. They must be written before hit_effect_view is called, because they are
	/// read once at placement and not tracked afterwards.
	/// </summary>
	public static float hit_effect_pos_x;
	public static float hit_effect_pos_y;
	/// <summary>
	/// hit_effect_view reads only the x and y values; depth is taken from slot 1's transform
	/// instead of this field.
	/// </summary>
	public static float hit_effect_pos_z;

	/// <summary>
	/// Parking position used to hide a finished effect by moving it out of view rather than
	/// deactivating it. Because its z is 0, a parked object's depth becomes 0.
	/// </summary>
	Vector3 vector3_1000;
	Vector3 vector3_0;
	/// <summary>
	/// Euler angles of -180 degrees about the x axis turn the sprite upside down. Used for the
	/// random mirrored variant.
	/// </summary>
	Vector3 vector3_180;

	/// <summary>
	/// One shared wait object reused by every yield in all nine coroutines, so no new wait is
	/// allocated per frame.
	/// </summary>
	WaitForSeconds hit_effect_waitsec;

	// Use this for 初期化
	void Start () {

		// Every slot starts free, so the first call to hit_effect_view picks slot 1.
		hit_effect_1_bool = false;
		hit_effect_2_bool = false;
		hit_effect_3_bool = false;
		hit_effect_4_bool = false;
		hit_effect_5_bool = false;
		hit_effect_6_bool = false;
		hit_effect_7_bool = false;
		hit_effect_8_bool = false;
		hit_effect_9_bool = false;

		// x = 1000 is far enough along x to hide a parked effect.
		vector3_1000 = new Vector3 (1000f, 0, 0);
		// Built here rather than inline, so each spawn reuses the same angle vector.
		vector3_180 = new Vector3 ( - 180f, 0, 0);
		vector3_0 = new Vector3 (0, 0, 0);

		// 0.033 seconds per frame; with fifteen frames, one effect lasts about 15 × 0.033 = 0.495
		// seconds. Actual timing is rounded up to whole rendered frames.
		hit_effect_waitsec = new WaitForSeconds(0.033f);
	}

	//ｴﾌｪｸﾄ出現用関数
	public void hit_effect_view(){

		// Random.Range with integer bounds excludes the upper bound, so dir is 0 or 1 with equal
		// chance. 0 selects the flipped rotation and 1 the unrotated one.
		int dir = Random.Range (0,2);

		// Slots are checked in order 1 to 9, and the first free one is used. For example, with
		// slots 1 and 2 busy and slot 3 free, slot 3 is placed even if slot 5 is also free. When
		// all nine are busy, no branch matches and the call shows nothing.
		if (!hit_effect_1_bool) {
			// x and y come from the static spawn fields. z is kept from slot 1's current position.
			hit_effect_1_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			// The rotation is set on every spawn, because a reused slot still carries the rotation
			// from its previous use.
			if(dir == 0){
				hit_effect_1_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_1_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			// StartCoroutine runs the coroutine up to its first yield before returning, so the
			// busy flag is already true. A second call in the same frame therefore moves on to the
			// next slot.
			StartCoroutine (hit_effect_1_act());
		}else if(!hit_effect_2_bool){
			hit_effect_2_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_2_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_2_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_2_act());
		}else if(!hit_effect_3_bool){
			hit_effect_3_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_3_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_3_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_3_act());
		}else if(!hit_effect_4_bool){
			hit_effect_4_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_4_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_4_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_4_act());
		}else if(!hit_effect_5_bool){
			hit_effect_5_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_5_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_5_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_5_act());
		}else if(!hit_effect_6_bool){
			hit_effect_6_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_6_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_6_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_6_act());
		}else if(!hit_effect_7_bool){
			hit_effect_7_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_7_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_7_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_7_act());
		}else if(!hit_effect_8_bool){
			hit_effect_8_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_8_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_8_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_8_act());
		}else if(!hit_effect_9_bool){
			hit_effect_9_obj.transform.position = new Vector3(hit_effect_pos_x,hit_effect_pos_y,hit_effect_1_obj.transform.position.z);
			if(dir == 0){
				hit_effect_9_obj.transform.rotation = Quaternion.Euler(vector3_180);
			}else{
				hit_effect_9_obj.transform.rotation = Quaternion.Euler(vector3_0);
			}
			StartCoroutine (hit_effect_9_act());
		}
	}

//ｴﾌｪｸﾄ用関数
	IEnumerator hit_effect_1_act(){
		// Marks slot 1 busy before the first yield so hit_effect_view cannot hand it out again
		// while it plays.
		hit_effect_1_bool = true;

		// The first frame is shown immediately on the call that starts the coroutine, at the
		// position hit_effect_view just set.
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [0];
		// Each yield pauses this slot only. Other slots' coroutines keep running on their own
		// timers.
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		// The frames advance strictly by index. Reordering or skipping an index here changes the
		// animation for this slot only.
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		// Index 14 is the last frame read, so sprite_img entries beyond fifteen are never shown.
		hit_effect_1_SpriteRenderer.sprite = hit_effect_1_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		// Hiding happens after the last frame's wait, so the final sprite stays visible for a full
		// step. The renderer keeps that last sprite until the next use sets frame 0.
		hit_effect_1_obj.transform.position = vector3_1000;

		// Clearing the flag last means the slot is only reusable once it is parked. If the flag
		// were cleared earlier, a new spawn could be moved back to x = 1000 by this line.
		hit_effect_1_bool = false;
	}
	/// <summary>
	/// Same sequence for slot 2. The flag is set before the first yield for the same reason as in
	/// slot 1.
	/// </summary>
	IEnumerator hit_effect_2_act(){
		hit_effect_2_bool = true;

		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_2_SpriteRenderer.sprite = hit_effect_2_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		// Parks slot 2 at x = 1000 and z = 0 before freeing it.
		hit_effect_2_obj.transform.position = vector3_1000;

		hit_effect_2_bool = false;
	}
	/// <summary>
	/// Slot 3 runs the same fifteen-step sequence with its own renderer and frame source.
	/// </summary>
	IEnumerator hit_effect_3_act(){
		hit_effect_3_bool = true;

		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_3_SpriteRenderer.sprite = hit_effect_3_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		hit_effect_3_obj.transform.position = vector3_1000;

		hit_effect_3_bool = false;
	}
	/// <summary>
	/// Slot 4 coroutine. It only starts when slots 1 to 3 are all busy at the moment of the call.
	/// </summary>
	IEnumerator hit_effect_4_act(){
		hit_effect_4_bool = true;

		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_4_SpriteRenderer.sprite = hit_effect_4_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		hit_effect_4_obj.transform.position = vector3_1000;

		hit_effect_4_bool = false;
	}
	/// <summary>
	/// Slot 5 coroutine, with the same timing of about half a second from first frame to parking.
	/// </summary>
	IEnumerator hit_effect_5_act(){
		hit_effect_5_bool = true;

		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_5_SpriteRenderer.sprite = hit_effect_5_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		hit_effect_5_obj.transform.position = vector3_1000;

		hit_effect_5_bool = false;
	}
	/// <summary>
	/// Slot 6 coroutine. It needs its own sprite_script with at least fifteen frames.
	/// </summary>
	IEnumerator hit_effect_6_act(){
		hit_effect_6_bool = true;

		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_6_SpriteRenderer.sprite = hit_effect_6_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		hit_effect_6_obj.transform.position = vector3_1000;

		hit_effect_6_bool = false;
	}
	/// <summary>
	/// Slot 7 coroutine, reached only when six effects already overlap.
	/// </summary>
	IEnumerator hit_effect_7_act(){
		hit_effect_7_bool = true;

		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_7_SpriteRenderer.sprite = hit_effect_7_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		hit_effect_7_obj.transform.position = vector3_1000;

		hit_effect_7_bool = false;
	}
	/// <summary>
	/// Slot 8 coroutine, identical in structure to the others.
	/// </summary>
	IEnumerator hit_effect_8_act(){
		hit_effect_8_bool = true;

		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_8_SpriteRenderer.sprite = hit_effect_8_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		hit_effect_8_obj.transform.position = vector3_1000;

		hit_effect_8_bool = false;
	}
	/// <summary>
	/// Slot 9 coroutine. While it runs along with the other eight, further calls to hit_effect_view
	/// do nothing.
	/// </summary>
	IEnumerator hit_effect_9_act(){
		hit_effect_9_bool = true;

		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [0];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [1];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [2];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [3];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [4];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [5];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [6];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [7];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [8];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [9];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [10];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [11];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [12];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [13];
		yield return hit_effect_waitsec;
		hit_effect_9_SpriteRenderer.sprite = hit_effect_9_sprite_script.sprite_img [14];
		yield return hit_effect_waitsec;
		// Moves slot 9 off to the shared parking point once its last frame's wait has passed.
		hit_effect_9_obj.transform.position = vector3_1000;

		// Frees slot 9. After this, it becomes the last choice again, since lower slots are always
		// checked first.
		hit_effect_9_bool = false;
	}
}
