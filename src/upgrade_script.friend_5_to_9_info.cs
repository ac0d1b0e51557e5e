/*
 * Shows and hides the info panels for friends 5 through 9 by setting each panel's GameObject
 * active or inactive, so a UI button can call the matching open or close method.
 */
using UnityEngine;

public partial class upgrade_script : MonoBehaviour {

	public void friend_5_info_close(){
		// SetActive(false) also hides the panel's children and stops their scripts' Update calls
		// until the panel is opened again.
		friend_5_info_obj.SetActive (false);
	}
	public void friend_6_info_open(){
		friend_6_info_obj.SetActive (true);
	}
	public void friend_6_info_close(){
		friend_6_info_obj.SetActive (false);
	}
	public void friend_7_info_open(){
		friend_7_info_obj.SetActive (true);
	}
	public void friend_7_info_close(){
		friend_7_info_obj.SetActive (false);
	}
	public void friend_8_info_open(){
		friend_8_info_obj.SetActive (true);
	}
	public void friend_8_info_close(){
		friend_8_info_obj.SetActive (false);
	}
	public void friend_9_info_open(){
		friend_9_info_obj.SetActive (true);
	}
	public void friend_9_info_close(){
		friend_9_info_obj.SetActive (false);
	}
		
}
