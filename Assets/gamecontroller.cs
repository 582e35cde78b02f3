/*
 * Runs a timed level. Start sets the countdown from the loaded scene index and a saved level
 * number, and Update ticks it down and shows it in a UI text until reaching zero schedules
 * gameover. Touching an object tagged civilian also ends the run, while staying inside a
 * finishline1 trigger drains a fill bar whose emptying schedules gamecomplete. Both outcomes show
 * a panel, call the interstitial, mute audio and stop or nearly stop time; gamecomplete also
 * writes level and unlock progress to PlayerPrefs for each scene. Two public methods swap between
 * a pair of camera objects and their buttons.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]

public class gamecontroller : MonoBehaviour {
	public GameObject Gameover;
	public GameObject GameComplete;
	/// <summary>
	/// Countdown in seconds; this value (120 unless set in the Inspector) stays whenever Start
	/// finds no matching scene and level, for example levels 1 and 2.
	/// </summary>
	public float myTimer = 120.0f;
	public Text mytime;
	public GameObject camera1btn;
	public GameObject camera2btn;
	public GameObject camera11;
	public GameObject camera12;
  public GameObject driverr;
	public Image progress;
	public Image progressbg;
	[System.NonSerialized]
	public static int a;
  /// <summary>
  /// Per-instance guard so gamecomplete calls the interstitial only on its first call after Start.
  /// </summary>
  public int b;
	// Use this for initialization
	 public virtual  void   Start (){
    // Restores audio volume and time scale, which gameover and gamecomplete set to 0 or near 0 and
    // which carry over between scenes, so the next scene plays normally.
    AudioListener.volume=1;
		a = 0;
    b = 0;
		Time.timeScale=1;
    // The finish progress bar stays hidden until the player enters the finish trigger.
    progressbg.gameObject.SetActive(false);
    // Each scene index has its own saved level key and time table; for example scene 5 with
    // levelcity 8 gives 40 seconds, and values outside 3 to 8 keep the default.
    if (Application.loadedLevel == 2) {
        if (PlayerPrefs.GetInt("level") == 3) myTimer = 80;
        if (PlayerPrefs.GetInt("level") == 4) myTimer = 120;
        if (PlayerPrefs.GetInt("level") == 5) myTimer = 130;
        if (PlayerPrefs.GetInt("level") == 6) myTimer = 200;
        if (PlayerPrefs.GetInt("level") == 7) myTimer = 250;
        if (PlayerPrefs.GetInt("level") == 8) myTimer = 300;

      }
      if (Application.loadedLevel == 3) {
        if (PlayerPrefs.GetInt("levelsnow") == 3) myTimer = 90;
        if (PlayerPrefs.GetInt("levelsnow") == 4) myTimer = 100;
        if (PlayerPrefs.GetInt("levelsnow") == 5) myTimer = 110;
        if (PlayerPrefs.GetInt("levelsnow") == 6) myTimer = 155;
        if (PlayerPrefs.GetInt("levelsnow") == 7) myTimer = 180;
        if (PlayerPrefs.GetInt("levelsnow") == 8) myTimer = 220;

      }
      if (Application.loadedLevel == 4) {
        if (PlayerPrefs.GetInt("levelgreen") == 3) myTimer = 100;
        if (PlayerPrefs.GetInt("levelgreen") == 4) myTimer = 150;
        if (PlayerPrefs.GetInt("levelgreen") == 5) myTimer = 200;
        if (PlayerPrefs.GetInt("levelgreen") == 6) myTimer = 270;
        if (PlayerPrefs.GetInt("levelgreen") == 7) myTimer = 320;
        if (PlayerPrefs.GetInt("levelgreen") == 8) myTimer = 220;

      }
      if (Application.loadedLevel == 5) {
        if (PlayerPrefs.GetInt("levelcity") == 3) myTimer = 55;
        if (PlayerPrefs.GetInt("levelcity") == 4) myTimer = 60;
        if (PlayerPrefs.GetInt("levelcity") == 5) myTimer = 65;
        if (PlayerPrefs.GetInt("levelcity") == 6) myTimer = 65;
        if (PlayerPrefs.GetInt("levelcity") == 7) myTimer = 65;
        if (PlayerPrefs.GetInt("levelcity") == 8) myTimer = 40;

      }
	}
	
	// Update is called once per frame
	 public virtual  void   Update (){
		// The countdown runs only in scenes 2 to 5 and is held while the static pause.isPause flag
		// is set.
		if ( Application.loadedLevel == 2 || Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5){
    if(!pause.isPause){
    myTimer -= Time.deltaTime;
		// The int cast truncates toward zero, so 12.7 shows as 12 and anything from just under 1
		// down to just above -1 shows as 0.
		mytime.text= "" + (int)myTimer;
		if(myTimer <= 0) {
			Invoke("gameover",0.2f);
		}
	}
	}
	}
	 /// <summary>
	 /// A collision with any object tagged civilian ends the run half a second later.
	 /// </summary>
	 public virtual  void   OnCollisionEnter ( Collision  col  ){
		if (col.gameObject.tag == "civilian") {
			Invoke("gameover",0.5f);
			Debug.Log("yahoo");
    
    	}
  }
      
	   /// <summary>
	   /// Runs every physics step while inside a trigger, so the bar drains by 0.2 per second: a
	   /// full bar of 1 empties after 5 seconds in the finishline1 trigger.
	   /// </summary>
	   public virtual  void   OnTriggerStay ( Collider  col  ){
  if (col.gameObject.tag == "finishline1") {
			Debug.Log("zaidiiiiiii");
    progressbg.gameObject.SetActive(true);
    progress.fillAmount -= Time.deltaTime*0.2f;
      // Image clamps fillAmount to the 0 to 1 range, so repeated subtraction lands on exactly 0
      // and this equality test can pass.
      if(progress.fillAmount == 0){
			Invoke("gamecomplete",0.1f);
		}
  }
  }
	   /// <summary>
	   /// Leaving any trigger hides the bar but keeps its fill, so time already spent in the finish
	   /// area still counts on re-entry.
	   /// </summary>
	   public virtual  void   OnTriggerExit ( Collider  col  ){
		if ( Application.loadedLevel == 2 || Application.loadedLevel == 3 || Application.loadedLevel == 4 || Application.loadedLevel == 5){
			progressbg.gameObject.SetActive(false);
		}
	}
	
	 /// <summary>
	 /// Shows the first camera and the button for switching to the second; in scene 6 the driverr
	 /// object is shown with it.
	 /// </summary>
	 public virtual  void   camera1 (){
        camera11.SetActive(true);
        camera12.SetActive(false);
        camera1btn.SetActive(false);
        camera2btn.SetActive(true);
        if (( Application.loadedLevel == 6)){
          driverr.SetActive(true);
        }
	}
	
	 /// <summary>
	 /// Mirror of camera1: shows the second camera and the first camera's button, and hides driverr
	 /// in scene 6.
	 /// </summary>
	 public virtual  void   camera2 (){
        camera11.SetActive(false);
       	camera12.SetActive(true);
       	camera1btn.SetActive(true);
       	camera2btn.SetActive(false);
       	if (( Application.loadedLevel == 6)){
          driverr.SetActive(false);
        }
    }
	
	 /// <summary>
	 /// After the interstitial call, shows the game over panel, mutes all audio and sets timeScale
	 /// to 0, which also halts the countdown because Time.deltaTime becomes 0.
	 /// </summary>
	 public virtual  void   gameover (){
    Debug.Log("completeeee");
    AdsManager.Instance.ShowInterstitial();
		Gameover.SetActive(true);
    AudioListener.volume = 0;
    Time.timeScale=0;
	}
	
	 public virtual  void   gamecomplete (){
		// Counts completions in the shared static a.
		a=a+1;
		 GameComplete.SetActive(true);
    // b limits the interstitial to the first completion since Start.
    if(b == 0){
    AdsManager.Instance.ShowInterstitial();
    b ++;
    }
    AudioListener.volume=0;
		// A near-zero scale rather than 0, so scaled time still advances by a tiny amount each
		// frame.
		Time.timeScale=0.0000000001f;
    // Scene 2: when the stored level is marked clear under key level plus its number, lock is
    // raised to at least the next level's number, keeping any larger value; for example level 4
    // marked clear with lock 3 gives lock 5, with lock 7 it stays 7. This scene does not write a
    // new level value.
    if (( Application.loadedLevel == 2)){
      if(PlayerPrefs.GetInt("level") == 2 && PlayerPrefs.GetString("level2") == "clear") {
        if(PlayerPrefs.GetInt("lock")>3){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",3);
        }
        }
      else if(PlayerPrefs.GetInt("level") == 3 && PlayerPrefs.GetString("level3") == "clear") {
        if(PlayerPrefs.GetInt("lock")>4){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",4);
    	} 
      }
      else if(PlayerPrefs.GetInt("level") == 4 && PlayerPrefs.GetString("level4") == "clear"){
        if(PlayerPrefs.GetInt("lock")>5){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",5);
    	} 
      }
      else if(PlayerPrefs.GetInt("level") == 5 && PlayerPrefs.GetString("level5") == "clear"){
        if(PlayerPrefs.GetInt("lock")>6){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",6);
    	} 
        }
      else if(PlayerPrefs.GetInt("level") == 6 && PlayerPrefs.GetString("level6") == "clear"){
        if(PlayerPrefs.GetInt("lock")>7){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",7);
    	} 
        }
      else if(PlayerPrefs.GetInt("level") == 7 && PlayerPrefs.GetString("level7") == "clear"){
        if(PlayerPrefs.GetInt("lock")>8){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",8);
    	} 
        }
      else if(PlayerPrefs.GetInt("level") == 8 && PlayerPrefs.GetString("level8") == "clear"){
        if(PlayerPrefs.GetInt("lock")>9){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
        }
        else {
        PlayerPrefs.SetInt("lock",9);
    	} 
        }
      else if(PlayerPrefs.GetInt("level") == 1){
        
        // Level 1 needs no clear mark and raises lock to at least 2.
        if(PlayerPrefs.GetInt("lock")>2){
        PlayerPrefs.SetInt("lock",PlayerPrefs.GetInt("lock"));
      }
      else {
        PlayerPrefs.SetInt("lock",2);
    	}
      }
      
      }
      
        // Scene 3 also advances levelsnow by one, so the next Start here and in SmoothLookAt reads
        // the new level, and locksnow becomes at least the new number; level 8 raises locksnow to
        // 9 but leaves levelsnow at 8.
        if (( Application.loadedLevel == 3)){
      if(PlayerPrefs.GetInt("levelsnow") == 2 && PlayerPrefs.GetString("levelsnow2") == "clear") {
        PlayerPrefs.SetInt("levelsnow",3);
        if(PlayerPrefs.GetInt("locksnow")>3){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",3);
    	}
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 3 && PlayerPrefs.GetString("levelsnow3") == "clear") {
        PlayerPrefs.SetInt("levelsnow",4);
        if(PlayerPrefs.GetInt("locksnow")>4){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",4);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 4 && PlayerPrefs.GetString("levelsnow4") == "clear"){
        PlayerPrefs.SetInt("levelsnow",5);
        if(PlayerPrefs.GetInt("locksnow")>5){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",5);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 5 && PlayerPrefs.GetString("levelsnow5") == "clear"){
        PlayerPrefs.SetInt("levelsnow",6);
        if(PlayerPrefs.GetInt("locksnow")>6){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",6);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 6 && PlayerPrefs.GetString("levelsnow6") == "clear"){
        PlayerPrefs.SetInt("levelsnow",7);
        if(PlayerPrefs.GetInt("locksnow")>7){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",7);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 7 && PlayerPrefs.GetString("levelsnow7") == "clear"){
        PlayerPrefs.SetInt("levelsnow",8);
        if(PlayerPrefs.GetInt("locksnow")>8){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",8);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 8 && PlayerPrefs.GetString("levelsnow8") == "clear"){
        if(PlayerPrefs.GetInt("locksnow")>9){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
        }
        else {
        PlayerPrefs.SetInt("locksnow",9);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelsnow") == 1){
        Debug.Log("zaidcomp");
        PlayerPrefs.SetInt("levelsnow",2);
        // A locksnow of 2 or more is kept and 0 or 1 becomes 2, which is the larger of the stored
        // value and 2.
        if(PlayerPrefs.GetInt("locksnow")>1){
        PlayerPrefs.SetInt("locksnow",PlayerPrefs.GetInt("locksnow"));
          }
        else {
        PlayerPrefs.SetInt("locksnow",2);
    	}
      }
      
      }
      
      // Scene 4 follows the same pattern with levelgreen and lockscene3, reaching at most level 8
      // and lock 8; a stored levelgreen of 8 matches no branch, so nothing is written.
      if (( Application.loadedLevel == 4)){
      if(PlayerPrefs.GetInt("levelgreen") == 2 && PlayerPrefs.GetString("levelgreen2") == "clear") {
        PlayerPrefs.SetInt("levelgreen",3);
        if(PlayerPrefs.GetInt("lockscene3")>3){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",3);
    	}
        }
      else if(PlayerPrefs.GetInt("levelgreen") == 3 && PlayerPrefs.GetString("levelgreen3") == "clear") {
        PlayerPrefs.SetInt("levelgreen",4);
        if(PlayerPrefs.GetInt("lockscene3")>4){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",4);
    	} 
       }
      else if(PlayerPrefs.GetInt("levelgreen") == 4 && PlayerPrefs.GetString("levelgreen4") == "clear"){
        PlayerPrefs.SetInt("levelgreen",5);
        if(PlayerPrefs.GetInt("lockscene3")>5){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",5);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelgreen") == 5 && PlayerPrefs.GetString("levelgreen5") == "clear"){
        PlayerPrefs.SetInt("levelgreen",6);
        if(PlayerPrefs.GetInt("lockscene3")>6){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",6);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelgreen") == 6 && PlayerPrefs.GetString("levelgreen6") == "clear"){
        PlayerPrefs.SetInt("levelgreen",7);
        if(PlayerPrefs.GetInt("lockscene3")>7){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",7);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelgreen") == 7 && PlayerPrefs.GetString("levelgreen7") == "clear"){
        PlayerPrefs.SetInt("levelgreen",8);
        if(PlayerPrefs.GetInt("lockscene3")>8){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",8);
    	} 
       }
      else if(PlayerPrefs.GetInt("levelgreen") == 1){
        PlayerPrefs.SetInt("levelgreen",2);
        if(PlayerPrefs.GetInt("lockscene3")>1){
        PlayerPrefs.SetInt("lockscene3",PlayerPrefs.GetInt("lockscene3"));
        }
        else {
        PlayerPrefs.SetInt("lockscene3",2);
    	}
      }
      }
      
      // Scene 5 repeats it with levelcity and lockscene4; for example levelcity 3 marked clear
      // under levelcity3 with lockscene4 at 2 leaves levelcity 4 and lockscene4 4.
      if (( Application.loadedLevel == 5)){
      if(PlayerPrefs.GetInt("levelcity") == 2 && PlayerPrefs.GetString("levelcity2") == "clear") {
        PlayerPrefs.SetInt("levelcity",3);
        if(PlayerPrefs.GetInt("lockscene4")>3){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",3);
    	}
        }
      else if(PlayerPrefs.GetInt("levelcity") == 3 && PlayerPrefs.GetString("levelcity3") == "clear") {
        PlayerPrefs.SetInt("levelcity",4);
        if(PlayerPrefs.GetInt("lockscene4")>4){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",4);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelcity") == 4 && PlayerPrefs.GetString("levelcity4") == "clear"){
        PlayerPrefs.SetInt("levelcity",5);
        if(PlayerPrefs.GetInt("lockscene4")>5){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",5);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelcity") == 5 && PlayerPrefs.GetString("levelcity5") == "clear"){
        PlayerPrefs.SetInt("levelcity",6);
        if(PlayerPrefs.GetInt("lockscene4")>6){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",6);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelcity") == 6 && PlayerPrefs.GetString("levelcity6") == "clear"){
        PlayerPrefs.SetInt("levelcity",7);
        if(PlayerPrefs.GetInt("lockscene4")>7){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",7);
    	} 
        }
      else if(PlayerPrefs.GetInt("levelcity") == 7 && PlayerPrefs.GetString("levelcity7") == "clear"){
        PlayerPrefs.SetInt("levelcity",8);
        if(PlayerPrefs.GetInt("lockscene4")>8){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",8);
    	} 
      	}
      else if(PlayerPrefs.GetInt("levelcity") == 1){
        // The first level needs no clear mark: levelcity moves to 2 and lockscene4 to at least 2.
        PlayerPrefs.SetInt("levelcity",2);
        if(PlayerPrefs.GetInt("lockscene4")>1){
        PlayerPrefs.SetInt("lockscene4",PlayerPrefs.GetInt("lockscene4"));
        }
        else {
        PlayerPrefs.SetInt("lockscene4",2);
    	}
      }
      }
	}
}
