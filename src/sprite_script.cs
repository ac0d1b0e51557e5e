/*
 * Holds an inspector-assigned sprite array that other scripts index by frame or tip number.
 */
using UnityEngine;

public class sprite_script : MonoBehaviour {

	public Sprite[] sprite_img;

}
