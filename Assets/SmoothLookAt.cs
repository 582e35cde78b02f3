/*
 * Turns this object to face a chosen Transform each frame, either snapping with LookAt or easing
 * toward it with Slerp. Start picks which assigned transform to follow from the scene index and a
 * saved level number, and LateUpdate aims at it from then on.
 */
using UnityEngine;
[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]

public class SmoothLookAt : MonoBehaviour{
	public Transform target;
	public Transform target1;
	public Transform target2;
	public Transform target3;
	public Transform target4;
	public Transform target5;
	public Transform target6;
	public Transform target7;
	public float damping = 6.0f;
	public bool smooth = true;
    
	  public virtual  void  LateUpdate (){
		if (target) {
			if (smooth)
			{
				// Look at and dampen the rotation
				Quaternion rotation = Quaternion.LookRotation(target.position- transform.position);
				// The factor is Time.deltaTime * damping: at 60 fps with damping 6 it is 0.1, so
				// each frame covers a tenth of the remaining angle; Slerp clamps factors above 1.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else
			{
				// Just lookat
				transform.LookAt(target);
			}
		}
	}
    public virtual  void  Start (){
      // In scene 3 levelsnow, and in scene 5 levelcity, picks the target: 2 selects target1 up to
      // 8 selecting target7; any other value keeps the Inspector target.
      if (Application.loadedLevel == 3) {
        if (PlayerPrefs.GetInt("levelsnow")==2) {
          target = target1;
        }
        if (PlayerPrefs.GetInt("levelsnow")==3) {
          target = target2;
        }
        if (PlayerPrefs.GetInt("levelsnow")==4) {
          target = target3;
        }
        if (PlayerPrefs.GetInt("levelsnow")==5) {
          target = target4;
        }
        if (PlayerPrefs.GetInt("levelsnow")==6) {
          target = target5;
        }
        if (PlayerPrefs.GetInt("levelsnow")==7) {
          target = target6;
        }
        if (PlayerPrefs.GetInt("levelsnow")==8) {
          target = target7;
        }
      }
      if (Application.loadedLevel == 5) {
        if (PlayerPrefs.GetInt("levelcity")==2) {
          target = target1;
        }
        if (PlayerPrefs.GetInt("levelcity")==3) {
          target = target2;
        }
        if (PlayerPrefs.GetInt("levelcity")==4) {
          target = target3;
        }
        if (PlayerPrefs.GetInt("levelcity")==5) {
          target = target4;
        }
        if (PlayerPrefs.GetInt("levelcity")==6) {
          target = target5;
        }
        if (PlayerPrefs.GetInt("levelcity")==7) {
          target = target6;
        }
        if (PlayerPrefs.GetInt("levelcity")==8) {
          target = target7;
        }
      }
      // Freezing rotation keeps physics from turning the body against this script.
      if (GetComponent<Rigidbody>()){
        GetComponent<Rigidbody>().freezeRotation = true;
      }
    }
    public virtual  void  Update (){
      
    }
 
}
