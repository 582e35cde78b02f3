/*
 * Drives a main menu scene. Unity buttons call the public methods to open the mode, scene, level,
 * settings, help and quit panels, and each method that opens a panel sets a matching private flag.
 * Every frame, Update reads four PlayerPrefs progress keys and hides lock overlays up to each
 * stored number. Update also lets Escape close one flagged panel, or toggle the quit dialog when
 * no panel is flagged. Each play method shows the loading panel, asks SceneManager for one of four
 * gameplay scenes and stores the chosen level number under that scene's own PlayerPrefs key.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

using UnityEngine.UI;
public class mainmenu : MonoBehaviour
{

    /// <summary>
    /// Menu panels and buttons set in the inspector. The four buttons strtbtn, settingbtn, morebtn
    /// and helpbtn are hidden together when a full panel opens and shown together when it closes.
    /// </summary>
    public GameObject quitdialog;
	public GameObject helpdialog;
	public GameObject strtbtn;

	public GameObject soundOn;
	public GameObject soundOff;
	public GameObject morebtn;
	public GameObject helpbtn;
	public GameObject settingbtn;
	public GameObject settingdialog;
	public GameObject levelselection;
	public GameObject levelselection2;
	public GameObject levelselection3;
    public GameObject levelselection4;
    public GameObject loading;

	/// <summary>
	/// Lock overlays for the first level panel, hidden by Update from the "lock" key. The digit in
	/// each name is the stored value from which that overlay is hidden.
	/// </summary>
	public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;

	/// <summary>
	/// The same set of overlays, driven by the "locksnow" key.
	/// </summary>
	public GameObject lock22;
	public GameObject lock33;
	public GameObject lock44;
	public GameObject lock55;
	public GameObject lock66;
	public GameObject lock77;
	public GameObject lock88;

	/// <summary>
	/// The same set of overlays, driven by the "lockscene3" key.
	/// </summary>
	public GameObject lock222;
	public GameObject lock333;
	public GameObject lock444;
	public GameObject lock555;
	public GameObject lock666;
	public GameObject lock777;
	public GameObject lock888;

	/// <summary>
	/// The same set of overlays, driven by the "lockscene4" key.
	/// </summary>
	public GameObject lock2222;
	public GameObject lock3333;
	public GameObject lock4444;
	public GameObject lock5555;
	public GameObject lock6666;
	public GameObject lock7777;
	public GameObject lock8888;

	/// <summary>
	/// superlock is hidden once "locksnow" equals 9, and superlock2 once "lock" equals 9.
	/// </summary>
	public GameObject superlock;
	public GameObject superlock2;
	/// <summary>
	/// One flag per panel. The Escape handler in Update reads these flags to decide what to close,
	/// so each method that shows or hides a panel also sets or clears its flag.
	/// </summary>
	private bool islevelselection;
	private bool islevelselection2;
	private bool islevelselection3;
	private bool islevelselection4;
	private bool ismodeselection;
	private bool issceneselection;
	private bool ishillcity;
	private bool issettingdia;
	public GameObject modeselection,sceneselection,hillcity;
     private bool isQuit;
    private bool ishelp;
    private bool issnow;
    private bool ismountain;

    /// <summary>
    /// Click sound that most handlers play through this object's AudioSource.
    /// </summary>
    public AudioClip bubbleClick;
	/// <summary>
	/// changevol reads slid and writes the value into volumecontrol.
	/// </summary>
	public Slider slid;
	public AudioSource volumecontrol;

    // Use this for initialization
    void Start()
    {
      
        // Clears every panel flag, so the first Escape press in a freshly loaded menu reaches the
        // quit toggle and not a panel branch.
        isQuit = false;
        ishelp = false;
        islevelselection = false;
        ismodeselection = false;
        islevelselection2 = false;
        islevelselection3 = false;
        islevelselection4 = false;
        issceneselection = false;
        ishillcity = false;
        issettingdia = false;

    }

	public void changevol()
	{
		// Copies the slider value straight across with no scaling, so the slider range must match
		// the AudioSource volume scale of 0 to 1.
		volumecontrol.volume = slid.value;
	}

    // Update is called once per frame
    void Update()
    {
		// These checks run every frame, so a value written to PlayerPrefs while the menu is open
		// shows up on the next frame. They only ever deactivate overlays and never re-enable them.
		// A missing key reads as 0, which hides nothing.
		if (PlayerPrefs.GetInt ("locksnow") == 9) {
			superlock.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("lock") == 9) {
			superlock2.SetActive (false);
		}
		// Each branch hides every overlay from lock2 up to the stored value. For "lock" = 5, lock2
		// through lock5 are hidden and lock6 through lock8 stay. A value of 9 hides the same seven
		// overlays as 8, and values below 2 or above 9 hide none.
		if (PlayerPrefs.GetInt ("lock") == 2) {
			lock2.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 3) {
			lock2.SetActive (false);
			lock3.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 4) {
			lock2.SetActive (false);
			lock3.SetActive (false);
			lock4.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 5) {
			lock2.SetActive (false);
			lock3.SetActive (false);
			lock4.SetActive (false);
			lock5.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 6) {
			lock2.SetActive (false);
			lock3.SetActive (false);
			lock4.SetActive (false);
			lock5.SetActive (false);
			lock6.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 7) {
			lock2.SetActive (false);
			lock3.SetActive (false);
			lock4.SetActive (false);
			lock5.SetActive (false);
			lock6.SetActive (false);
			lock7.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 8) {
			lock2.SetActive (false);
			lock3.SetActive (false);
			lock4.SetActive (false);
			lock5.SetActive (false);
			lock6.SetActive (false);
			lock7.SetActive (false);
			lock8.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lock") == 9) {
			lock2.SetActive (false);
			lock3.SetActive (false);
			lock4.SetActive (false);
			lock5.SetActive (false);
			lock6.SetActive (false);
			lock7.SetActive (false);
			lock8.SetActive (false);
		}

		// Same cascade for "locksnow" and lock22 through lock88. Here too, 9 hides the same
		// overlays as 8; superlock was already handled above.
		if (PlayerPrefs.GetInt ("locksnow") == 2) {
			lock22.SetActive (false);
			print ("yahoo");
		} else if (PlayerPrefs.GetInt ("locksnow") == 3) {
			lock22.SetActive (false);
			lock33.SetActive (false);
		} else if (PlayerPrefs.GetInt ("locksnow") == 4) {
			lock22.SetActive (false);
			lock33.SetActive (false);
			lock44.SetActive (false);
		} else if (PlayerPrefs.GetInt ("locksnow") == 5) {
			lock22.SetActive (false);
			lock33.SetActive (false);
			lock44.SetActive (false);
			lock55.SetActive (false);
		} else if (PlayerPrefs.GetInt ("locksnow") == 6) {
			lock22.SetActive (false);
			lock33.SetActive (false);
			lock44.SetActive (false);
			lock55.SetActive (false);
			lock66.SetActive (false);
		} else if (PlayerPrefs.GetInt ("locksnow") == 7) {
			lock22.SetActive (false);
			lock33.SetActive (false);
			lock44.SetActive (false);
			lock55.SetActive (false);
			lock66.SetActive (false);
			lock77.SetActive (false);
		} else if (PlayerPrefs.GetInt ("locksnow") == 8) {
			lock22.SetActive (false);
			lock33.SetActive (false);
			lock44.SetActive (false);
			lock55.SetActive (false);
			lock66.SetActive (false);
			lock77.SetActive (false);
			lock88.SetActive (false);
		} else if (PlayerPrefs.GetInt ("locksnow") == 9) {
			lock22.SetActive (false);
			lock33.SetActive (false);
			lock44.SetActive (false);
			lock55.SetActive (false);
			lock66.SetActive (false);
			lock77.SetActive (false);
			lock88.SetActive (false);
		
		}

		// Same cascade for "lockscene3" and lock222 through lock888. This key is handled only up
		// to 8, so a stored 9 hides nothing here.
		if (PlayerPrefs.GetInt ("lockscene3") == 2) {
			lock222.SetActive (false);
			print ("yahoo");
		} else if (PlayerPrefs.GetInt ("lockscene3") == 3) {
			lock222.SetActive (false);
			lock333.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene3") == 4) {
			lock222.SetActive (false);
			lock333.SetActive (false);
			lock444.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene3") == 5) {
			lock222.SetActive (false);
			lock333.SetActive (false);
			lock444.SetActive (false);
			lock555.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene3") == 6) {
			lock222.SetActive (false);
			lock333.SetActive (false);
			lock444.SetActive (false);
			lock555.SetActive (false);
			lock666.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene3") == 7) {
			lock222.SetActive (false);
			lock333.SetActive (false);
			lock444.SetActive (false);
			lock555.SetActive (false);
			lock666.SetActive (false);
			lock777.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene3") == 8) {
			lock222.SetActive (false);
			lock333.SetActive (false);
			lock444.SetActive (false);
			lock555.SetActive (false);
			lock666.SetActive (false);
			lock777.SetActive (false);
			lock888.SetActive (false);
		} 

		// Same cascade for "lockscene4" and lock2222 through lock8888, also handled only up to 8.
		if (PlayerPrefs.GetInt ("lockscene4") == 2) {
			lock2222.SetActive (false);
			print ("yahoo");
		} else if (PlayerPrefs.GetInt ("lockscene4") == 3) {
			lock2222.SetActive (false);
			lock3333.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene4") == 4) {
			lock2222.SetActive (false);
			lock3333.SetActive (false);
			lock4444.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene4") == 5) {
			lock2222.SetActive (false);
			lock3333.SetActive (false);
			lock4444.SetActive (false);
			lock5555.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene4") == 6) {
			lock2222.SetActive (false);
			lock3333.SetActive (false);
			lock4444.SetActive (false);
			lock5555.SetActive (false);
			lock6666.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene4") == 7) {
			lock2222.SetActive (false);
			lock3333.SetActive (false);
			lock4444.SetActive (false);
			lock5555.SetActive (false);
			lock6666.SetActive (false);
			lock7777.SetActive (false);
		} else if (PlayerPrefs.GetInt ("lockscene4") == 8) {
			lock2222.SetActive (false);
			lock3333.SetActive (false);
			lock4444.SetActive (false);
			lock5555.SetActive (false);
			lock6666.SetActive (false);
			lock7777.SetActive (false);
			lock8888.SetActive (false);
		} 

        if (Input.GetKeyDown(KeyCode.Escape))
        {
			// With no panel flag set, Escape toggles the quit dialog: the first press shows it and
			// hides the four buttons, and the next press reverses that. Otherwise the else-if
			// chain handles one flag per press, in the order checked here. After mode, then
			// sceneselect, then lvlselect, three flags are set. Three presses are then needed,
			// clearing level, scene and mode in turn, before Escape reaches the quit toggle.
			if (!ishelp && !islevelselection && !ismodeselection && !issceneselection && !islevelselection2 
				&& !islevelselection3 && !islevelselection4 && !issettingdia && !ishillcity) {
				isQuit = !isQuit;
				if (isQuit) {
					quitdialog.SetActive (true);
					strtbtn.gameObject.SetActive (false);
					settingbtn.SetActive(false);
					morebtn.gameObject.SetActive (false);
					helpbtn.gameObject.SetActive (false);
				} else {
					quitdialog.SetActive (false);
					isQuit = false;
					strtbtn.gameObject.SetActive (true);
					settingbtn.SetActive(true);
					morebtn.gameObject.SetActive (true);
					helpbtn.gameObject.SetActive (true);
				}
			}
            else if (ishelp)
            {
                // Help closes without touching the main buttons, because showhelp never hides
                // them.
                ishelp = false;
                helpdialog.SetActive(false);
                GetComponent<AudioSource>().PlayOneShot(bubbleClick);  


            }
            else if(islevelselection)
            {
                // Closing a level panel goes straight back to the main buttons. It does not reopen
                // the scene or mode panel that led here, although those flags may still be set.
                islevelselection = false;
                levelselection.SetActive(false);
                GetComponent<AudioSource>().PlayOneShot(bubbleClick);
                strtbtn.gameObject.SetActive (true);
					settingbtn.SetActive(true);
                morebtn.gameObject.SetActive (true);
                helpbtn.gameObject.SetActive (true);
            }
			else if(issceneselection)
			{
				issceneselection = false;
				sceneselection.SetActive(false);
				strtbtn.gameObject.SetActive (true);
				morebtn.gameObject.SetActive (true);
				helpbtn.gameObject.SetActive (true);
				settingbtn.SetActive(true);
				GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
			}
			else if(islevelselection2)
			{
				islevelselection2=false;
				levelselection2.SetActive(false);
				GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
				strtbtn.gameObject.SetActive (true);
					settingbtn.SetActive(true);
				morebtn.gameObject.SetActive (true);
				helpbtn.gameObject.SetActive (true);
	
			}

			else if(ishillcity)
			{
				// Closes the panel opened by hillcityselect and brings back the main buttons.
				ishillcity=false;
				hillcity.SetActive(false);
				strtbtn.gameObject.SetActive (true);
				morebtn.gameObject.SetActive (true);
				helpbtn.gameObject.SetActive (true);
				settingbtn.SetActive(true);

			}
			else if(islevelselection3)
			{
				islevelselection3=false;
				levelselection3.SetActive(false);
				GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
				strtbtn.gameObject.SetActive (true);
				settingbtn.SetActive(true);
				morebtn.gameObject.SetActive (true);
				helpbtn.gameObject.SetActive (true);

			}
			else if(islevelselection4)
			{
				islevelselection4=false;
				levelselection4.SetActive(false);
				GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
				strtbtn.gameObject.SetActive (true);
				settingbtn.SetActive(true);
				morebtn.gameObject.SetActive (true);
				helpbtn.gameObject.SetActive (true);

			}
            
            else if (ismodeselection)
            {
                // Closes mode selection; this is reached only after any level, scene or hill-city
                // flag ahead of it in the chain has been cleared.
                ismodeselection = false;
                modeselection.SetActive(false);
                GetComponent<AudioSource>().PlayOneShot(bubbleClick);
                strtbtn.gameObject.SetActive(true);
					settingbtn.SetActive(true);
                morebtn.gameObject.SetActive(true);
                helpbtn.gameObject.SetActive(true);
            }
			else if (issettingdia)
			{
				// Checked last, so Escape closes the settings dialog only when no other panel flag
				// is set.
				issettingdia = false;
				settingdialog.SetActive(false);
				GetComponent<AudioSource>().PlayOneShot(bubbleClick);
				strtbtn.gameObject.SetActive(true);
				settingbtn.SetActive(true);
				morebtn.gameObject.SetActive(true);
				helpbtn.gameObject.SetActive(true);
			}
            
        }


    }

    public void mode()
    {
        // Entry point of the panel chain mode, then scene or hill-city, then a level panel. Only
        // this step hides the four main buttons.
        ismodeselection = true;
        modeselection.SetActive(true);
        strtbtn.gameObject.SetActive(false);
		settingbtn.SetActive(false);
        morebtn.gameObject.SetActive(false);
        helpbtn.gameObject.SetActive(false);

    }

	public void settingdia()
	{
		// Opens the settings dialog without hiding the main buttons. settingdiaOK or Escape closes
		// it.
		settingdialog.SetActive (true);
		issettingdia = true;
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);
	}

	public void settingdiaOK()
	{
		settingdialog.SetActive (false);
		issettingdia = false;
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);
	}

	public void sceneselect()
	{
		// Going from mode or hill-city to scene selection hides both of those panels but leaves
		// their flags as they were. Escape later clears each of those flags with its own press.
		issceneselection = true;
		sceneselection.SetActive(true);
		modeselection.SetActive (false);
		hillcity.SetActive (false);
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}



	public  void citymmode(){

		// Loads the fourth gameplay scene directly. Unlike the play methods, it shows no loading
		// panel, sets no level key, does not reset timeScale and plays no click.
		SceneManager.LoadScene ("scene4");
	}
    public void practisemode()
    {
        // The loading panel is shown before LoadScene and stays visible until Unity finishes the
        // load on a later frame.
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);
        loading.SetActive(true);
        modeselection.SetActive(false);
         SceneManager.LoadScene("FreeDrive");
    }
	public void closebtn()
	{
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);
        // Undoes mode(): hides the panel, clears its flag and restores the four buttons.
        modeselection.SetActive(false);
        ismodeselection = false;
        strtbtn.gameObject.SetActive(true);
        settingbtn.SetActive(true);
        morebtn.gameObject.SetActive(true);
        helpbtn.gameObject.SetActive(true);
        
    }

	public void closebtnsetting()
	{
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);
		// Hides the help panel only; neither the flags nor the buttons change here.
		helpdialog.SetActive (false);

	}

    public void start()
    {
		// Opens the first level panel straight from mode selection. islevelselection is set and
		// ismodeselection is left set.
		GetComponent<AudioSource>().PlayOneShot(bubbleClick); 
        islevelselection = true;
        levelselection.SetActive(true);
        modeselection.SetActive(false);
    }

    public void lvlselect()
    {
        // lvlselect and lvlselect2 also set ismountain, while lvlselect3 and lvlselect4 set only
        // their panel flags.
        ismountain = true;
        islevelselection = true;
        levelselection.SetActive(true);
        sceneselection.SetActive(false);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
    }
    public void lvlselect2()
    {
        ismountain = true;
        islevelselection2 = true;
        levelselection2.SetActive(true);
        sceneselection.SetActive(false);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick); 
    }

    public void lvlselect3()
    {
        islevelselection3 = true;
        levelselection3.SetActive(true);
        sceneselection.SetActive(false);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick); 
    }

    public void lvlselect4()
    {
        islevelselection4 = true;
        levelselection4.SetActive(true);
        sceneselection.SetActive(false);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick); 
    }

    public void hillcityselect()
    {
        // Opens the hill-city panel from mode selection and hides mode selection, leaving the mode
        // flag set just as sceneselect does.
        hillcity.SetActive(true);
        modeselection.SetActive(false);
        ishillcity=true;
    }

	public void play(){
        // Every play method follows this pattern: show loading, request the scene, set
        // Time.timeScale to 1, store the level number, then play the click. timeScale is global
        // and carries over across scene loads, so this restores normal speed. LoadScene finishes
        // on a later frame, so the lines after it still run within this call.
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        // play through play7 store "level" values 1 to 8 for scene1. The value is the method's
        // digit plus one, so play3 stores 4 and plain play stores 1.
        PlayerPrefs.SetInt ("level", 1);
		Time.timeScale = 1f;
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play1(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
		PlayerPrefs.SetInt ("level", 2);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play2(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("level", 3);	
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play3(){

        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("level", 4);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play4(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("level", 5);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play5(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("level", 6);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play6(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("level", 7);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play7(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene1");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("level", 8);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play00(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        // play00 through play77 store "levelsnow" values 1 to 8 for scene2. The value is the
        // repeated digit plus one, so play44 stores 5.
        PlayerPrefs.SetInt ("levelsnow", 1);
		Time.timeScale = 1f;
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play11(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
		PlayerPrefs.SetInt ("levelsnow", 2);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play22(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelsnow", 3);	
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play33(){

        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelsnow", 4);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play44(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelsnow", 5);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play55(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelsnow", 6);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play66(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelsnow", 7);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play77(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene2");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelsnow", 8);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play000(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        // play000 through play777 store "levelgreen" values 1 to 8 for scene3, by the same
        // digit-plus-one rule; play222 stores 3.
        PlayerPrefs.SetInt ("levelgreen", 1);
		Time.timeScale = 1f;
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play111(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
		PlayerPrefs.SetInt ("levelgreen", 2);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play222(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelgreen", 3);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play333(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelgreen", 4);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play444(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelgreen", 5);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play555(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelgreen", 6);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play666(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelgreen", 7);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play777(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene3");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelgreen", 8);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play0000(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        // play0000 through play7777 store "levelcity" values 1 to 8 for scene4. By the same rule,
        // play6666 stores 7.
        PlayerPrefs.SetInt ("levelcity", 1);
		Time.timeScale = 1f;
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play1111(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
		PlayerPrefs.SetInt ("levelcity", 2);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play2222(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelcity", 3);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play3333(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelcity", 4);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play4444(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelcity", 5);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void play5555(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelcity", 6);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play6666(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelcity", 7);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void play7777(){
        loading.SetActive(true);
        SceneManager.LoadScene("scene4");
        Time.timeScale = 1f;
        PlayerPrefs.SetInt ("levelcity", 8);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}
	public void moregames()
	{
		// Passes a store page address to the platform with Application.OpenURL, then plays the
		// click.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void adv()
	{
		// Only plays the click; no panel, flag or scene changes.
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void exit()
	{
		// Shows the quit dialog and hides the four buttons but leaves isQuit false. From this
		// state the first Escape press sets isQuit and keeps the dialog up, and the second press
		// closes it; the no button closes it at once.
		quitdialog.SetActive (true);

		strtbtn.gameObject.SetActive (false);
		settingbtn.SetActive(false);
		morebtn.gameObject.SetActive (false);
		helpbtn.gameObject.SetActive (false);
	}

    public void showquit()
    {
      
        // Sets isQuit so that a single Escape press closes the dialog. The four buttons are left
        // as they are.
        isQuit = true;
        quitdialog.SetActive(true);
    } 

	public void yes()
	{
		// Application.Quit is ignored in the Unity editor, so there the click after it still plays
		// and the menu keeps running.
		Application.Quit();
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void no()
	{
		// Leaves the same state as a second Escape press on the quit toggle: dialog hidden, isQuit
		// false and the four buttons shown.
		quitdialog.SetActive(false);
		isQuit = false;
		strtbtn.gameObject.SetActive(true);
		morebtn.gameObject.SetActive(true);
		helpbtn.gameObject.SetActive(true);
		settingbtn.SetActive(true);
		GetComponent<AudioSource>().PlayOneShot(bubbleClick);  
	}

	public void showhelp(){
		// Only ishelp is set. The Escape handler checks it first, so help closes before any other
		// open panel.
		ishelp = true;
		helpdialog.SetActive (true);
        GetComponent<AudioSource>().PlayOneShot(bubbleClick);
	}
	public void menu(){
		// Reloading this scene runs Start again, which resets every panel flag along with the UI.
		helpdialog.SetActive (false);
		SceneManager.LoadScene ("mainmenu"); 
	}

	/// <summary>
	/// The body is empty, so a button bound here does nothing.
	/// </summary>
	public  void nextlevel5(){


	}


}
