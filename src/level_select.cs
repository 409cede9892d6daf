/*
 * Drives one level-select button. Awake reads the saved progress values for levels 2 through 100,
 * plus a global unlock value, from PlayerPrefs. Every frame, Update hides or shows the matching
 * lock object on Lock_store.lockstore_script and sets follow.Follow1.array_count to the highest
 * unlocked level minus one. Update also casts a ray from the main camera when the left mouse
 * button is pressed or released; if the hit collider's name equals this object's collider name, it
 * sends the hit object a MouseDown or MouseUp message. MouseDown plays the click sound and shows
 * the loading screen, and MouseUp swaps the button texture and loads the scene whose build index
 * is count. The level fields are read only in Awake, so progress saved after this object awoke
 * shows up only after the scene is loaded again.
 */
using UnityEngine;

/// <summary>
/// Every instance repeats the same lock pass in Update. Each one reads the same PlayerPrefs keys in
/// Awake, so with several buttons in a scene the locks and array_count are rewritten to the same
/// result once per instance per frame.
/// </summary>
public class level_select : MonoBehaviour {
	/// <summary>
	/// These rays are rebuilt from the current mouse position each time they are used, so no ray
	/// value carries from one frame to the next.
	/// </summary>
	private Ray ray;
	private Ray ray1;

	/// <summary>
	/// Build index passed to Application.LoadLevel in MouseUp. It is set per button from outside
	/// this script and never changed here.
	/// </summary>
	public int count;
	/// <summary>
	/// Progress value of level 2; the level counts as unlocked only when this equals 3. Awake
	/// replaces both the initializer 2 and any inspector value, so a key that was never saved reads
	/// back as 0 and the level stays locked.
	/// </summary>
	public int level_2 = 2;
	/// <summary>
	/// Every level_N field below follows the same rule as level_2: level N is unlocked exactly when
	/// level_N equals N + 1. For example, level_57 must hold 58.
	/// </summary>
	public int level_3;
	public int level_4;
	public int level_5;
	public int level_6;
	public int level_7;
	public int level_8;
	public int level_9;
	public int level_10;	
	public int level_11;
	public int level_12;
	public int level_13;
	public int level_14;
	public int level_15;
	public int level_16;
	public int level_17;
	public int level_18;
	public int level_19;
	public int level_20;
	public int level_21;
	public int level_22;
	public int level_23;
	public int level_24;
	public int level_25;
	public int level_26;
	public int level_27;
	public int level_28;
	public int level_29;
	public int level_30;
	public int level_31;
	public int level_32;
	public int level_33;
	public int level_34;
	public int level_35;
	public int level_36;
	public int level_37;
	public int level_38;
	public int level_39;
	public int level_40;
	public int level_41;
	public int level_42;
	public int level_43;
	public int level_44;
	public int level_45;
	public int level_46;
	public int level_47;
	public int level_48;
	public int level_49;
	public int level_50;
	public int level_51;
	public int level_52;
	public int level_53;
	public int level_54;
	public int level_55;
	public int level_56;
	public int level_57;
	public int level_58;
	public int level_59;
	public int level_60;
	public int level_61;
	public int level_62;
	public int level_63;
	public int level_64;
	public int level_65;
	public int level_66;
	public int level_67;
	public int level_68;
	public int level_69;
	public int level_70;
	public int level_71;
	public int level_72;
	public int level_73;
	public int level_74;
	public int level_75;
	public int level_76;
	public int level_77;
	public int level_78;
	public int level_79;
	public int level_80;
	public int level_81;
	public int level_82;
	public int level_83;
	public int level_84;
	public int level_85;
	public int level_86;
	public int level_87;
	public int level_88;
	public int level_89;
	public int level_90;
	public int level_91;
	public int level_92;
	public int level_93;
	public int level_94;
	public int level_95;
	public int level_96;
	public int level_97;
	public int level_98;
	public int level_99;
	public int level_100;
	/// <summary>
	/// image1 is put on this object's material when the button is released, just before the scene
	/// load starts.
	/// </summary>
	public Texture image1, image2;
	/// <summary>
	/// Object whose AudioSource plays the click. The component is fetched with GetComponent on
	/// every press, so this object must carry one or MouseDown throws.
	/// </summary>
	public GameObject main_camera;
	public GameObject playsound;
	public AudioClip button_click_1;
	/// <summary>
	/// Overlay hidden in Start and shown in MouseDown. Nothing in this script hides it again, so
	/// once a press happens it stays up through the MouseUp that starts the load.
	/// </summary>
	public GameObject LoadingScreen;
	/// <summary>
	/// Read from the key All_Scene_Unlock in Awake; it is 0 when that key has never been saved.
	/// </summary>
	public int AllSceneUnlock;


	/// <summary>
	/// Unity runs Awake before Start and before the first Update, so the lock pass never sees
	/// unloaded values. Each key has the form select_levelN, and PlayerPrefs.GetInt returns 0 for
	/// an absent key. Zero never matches an unlock value N + 1, because every such value is at
	/// least 3.
	/// </summary>
	void Awake()
	{
		// The pattern from here on is one key per field, with the level number appended to the
		// select_level prefix.
		level_2 = PlayerPrefs.GetInt ("select_level2");
		level_3 = PlayerPrefs.GetInt ("select_level3");
		level_4 = PlayerPrefs.GetInt ("select_level4");
		level_5 = PlayerPrefs.GetInt ("select_level5");
		level_6 = PlayerPrefs.GetInt ("select_level6");
		level_7 = PlayerPrefs.GetInt ("select_level7");
		level_8 = PlayerPrefs.GetInt ("select_level8");
		level_9 = PlayerPrefs.GetInt ("select_level9");
		level_10 = PlayerPrefs.GetInt ("select_level10");
		level_11 = PlayerPrefs.GetInt ("select_level11");
		level_12 = PlayerPrefs.GetInt ("select_level12");
		level_13 = PlayerPrefs.GetInt ("select_level13");
		level_14 = PlayerPrefs.GetInt ("select_level14");
		level_15 = PlayerPrefs.GetInt ("select_level15");
		level_16 = PlayerPrefs.GetInt ("select_level16");
		level_17 = PlayerPrefs.GetInt ("select_level17");
		level_18 = PlayerPrefs.GetInt ("select_level18");
		level_19 = PlayerPrefs.GetInt ("select_level19");
		level_20 = PlayerPrefs.GetInt ("select_level20");
		level_21 = PlayerPrefs.GetInt ("select_level21");
		level_22 = PlayerPrefs.GetInt ("select_level22");
		level_23 = PlayerPrefs.GetInt ("select_level23");
		level_24 = PlayerPrefs.GetInt ("select_level24");
		level_25 = PlayerPrefs.GetInt ("select_level25");
		level_26 = PlayerPrefs.GetInt ("select_level26");
		level_27 = PlayerPrefs.GetInt ("select_level27");
		level_28 = PlayerPrefs.GetInt ("select_level28");
		level_29 = PlayerPrefs.GetInt ("select_level29");
		level_30 = PlayerPrefs.GetInt ("select_level30");
		level_31 = PlayerPrefs.GetInt ("select_level31");
		level_32 = PlayerPrefs.GetInt ("select_level32");
		level_33 = PlayerPrefs.GetInt ("select_level33");
		level_34 = PlayerPrefs.GetInt ("select_level34");
		level_35 = PlayerPrefs.GetInt ("select_level35");
		level_36 = PlayerPrefs.GetInt ("select_level36");
		level_37 = PlayerPrefs.GetInt ("select_level37");
		level_38 = PlayerPrefs.GetInt ("select_level38");
		level_39 = PlayerPrefs.GetInt ("select_level39");
		level_40 = PlayerPrefs.GetInt ("select_level40");
		level_41 = PlayerPrefs.GetInt ("select_level41");
		level_42 = PlayerPrefs.GetInt ("select_level42");
		level_43 = PlayerPrefs.GetInt ("select_level43");
		level_44 = PlayerPrefs.GetInt ("select_level44");
		level_45 = PlayerPrefs.GetInt ("select_level45");
		level_46 = PlayerPrefs.GetInt ("select_level46");
		level_47 = PlayerPrefs.GetInt ("select_level47");
		level_48 = PlayerPrefs.GetInt ("select_level48");
		level_49 = PlayerPrefs.GetInt ("select_level49");
		level_50 = PlayerPrefs.GetInt ("select_level50");
		level_51 = PlayerPrefs.GetInt ("select_level51");
		level_52 = PlayerPrefs.GetInt ("select_level52");
		level_53 = PlayerPrefs.GetInt ("select_level53");
		level_54 = PlayerPrefs.GetInt ("select_level54");
		level_55 = PlayerPrefs.GetInt ("select_level55");
		level_56 = PlayerPrefs.GetInt ("select_level56");
		level_57 = PlayerPrefs.GetInt ("select_level57");
		level_58 = PlayerPrefs.GetInt ("select_level58");
		level_59 = PlayerPrefs.GetInt ("select_level59");
		level_60 = PlayerPrefs.GetInt ("select_level60");
		level_61 = PlayerPrefs.GetInt ("select_level61");
		level_62 = PlayerPrefs.GetInt ("select_level62");
		level_63 = PlayerPrefs.GetInt ("select_level63");
		level_64 = PlayerPrefs.GetInt ("select_level64");
		level_65 = PlayerPrefs.GetInt ("select_level65");
		level_66 = PlayerPrefs.GetInt ("select_level66");
		level_67 = PlayerPrefs.GetInt ("select_level67");
		level_68 = PlayerPrefs.GetInt ("select_level68");
		level_69 = PlayerPrefs.GetInt ("select_level69");
		level_70 = PlayerPrefs.GetInt ("select_level70");
		level_71 = PlayerPrefs.GetInt ("select_level71");
		level_72 = PlayerPrefs.GetInt ("select_level72");
		level_73 = PlayerPrefs.GetInt ("select_level73");
		level_74 = PlayerPrefs.GetInt ("select_level74");
		level_75 = PlayerPrefs.GetInt ("select_level75");
		level_76 = PlayerPrefs.GetInt ("select_level76");
		level_77 = PlayerPrefs.GetInt ("select_level77");
		level_78 = PlayerPrefs.GetInt ("select_level78");
		level_79 = PlayerPrefs.GetInt ("select_level79");
		level_80 = PlayerPrefs.GetInt ("select_level80");	
		level_81 = PlayerPrefs.GetInt ("select_level81");
		level_82 = PlayerPrefs.GetInt ("select_level82");
		level_83 = PlayerPrefs.GetInt ("select_level83");
		level_84 = PlayerPrefs.GetInt ("select_level84");
		level_85 = PlayerPrefs.GetInt ("select_level85");
		level_86 = PlayerPrefs.GetInt ("select_level86");
		level_87 = PlayerPrefs.GetInt ("select_level87");
		level_88 = PlayerPrefs.GetInt ("select_level88");
		level_89 = PlayerPrefs.GetInt ("select_level89");
		level_90 = PlayerPrefs.GetInt ("select_level90");
		level_91 = PlayerPrefs.GetInt ("select_level91");
		level_92 = PlayerPrefs.GetInt ("select_level92");
		level_93 = PlayerPrefs.GetInt ("select_level93");
		level_94 = PlayerPrefs.GetInt ("select_level94");
		level_95 = PlayerPrefs.GetInt ("select_level95");
		level_96 = PlayerPrefs.GetInt ("select_level96");
		level_97 = PlayerPrefs.GetInt ("select_level97");
		level_98 = PlayerPrefs.GetInt ("select_level98");
		level_99 = PlayerPrefs.GetInt ("select_level99");
		level_100 = PlayerPrefs.GetInt ("select_level00");

		// Loaded together with the level values so that everything this object reads from
		// PlayerPrefs is fixed at the same moment.
		AllSceneUnlock =PlayerPrefs.GetInt("All_Scene_Unlock");

	}

	/// <summary>
	/// Hides the loading overlay at scene start so it first appears on a press. LoadingScreen must
	/// be assigned, or this throws before any Update runs.
	/// </summary>
	void Start()
	{	
		LoadingScreen.SetActive(false);
	}
	/// <summary>
	/// Nothing calls this method directly. Update sends the string message MouseDown to the object
	/// whose collider was hit, and SendMessage finds this private method by its name, so renaming
	/// it silently stops the press from doing anything.
	/// </summary>
	void MouseDown()
	{
	// The clip is set on every press, so whatever clip the camera's AudioSource held before is
	// replaced by button_click_1.
	main_camera.GetComponent<AudioSource>().clip = button_click_1;
		// Play starts the clip from the beginning, even if it was already playing.
		main_camera.GetComponent<AudioSource>().Play();
		// The overlay is shown on press rather than on release, so it is already visible when
		// MouseUp starts the load.
		LoadingScreen.SetActive(true);
	}
	/// <summary>
	/// Reached only through the MouseUp message from Update. It does not check whether a press
	/// happened first, so a release over the button loads the scene even if the press began over
	/// something else.
	/// </summary>
	void  MouseUp(){
		// Reading renderer.material gives this object its own material instance, so only this
		// button's texture changes, not that of other objects sharing the material.
		this.gameObject.renderer.material.mainTexture = image1;
		// Loads the scene at build index count. That index must exist in the build settings, or
		// the load fails with an error instead of changing scenes.
		Application.LoadLevel(count);
	}	
	/// <summary>
	/// Each frame runs the 99 lock checks in level order, then the mouse checks. Each unlocked
	/// level overwrites follow.Follow1.array_count, so the highest unlocked level wins. With
	/// level_2 = 3, level_3 = 4 and level_4 = 0, Lock2 and Lock3 are hidden, Lock4 and every later
	/// lock are shown, and array_count ends at 2. If no level is unlocked, array_count keeps its
	/// previous value.
	/// </summary>
	private void Update () 
	{
		// */*/*/ LEVEL 02  /*/*/*
		if(level_2 == 3)
			{
				// Lock_store.lockstore_script is read as a static reference. It must be set before
				// this Update runs, or the first access throws and stops the rest of this method,
				// including the click handling, every frame.
				Lock_store.lockstore_script.Lock2.SetActive(false);
				// The value written is always the level number minus one, so level 2 gives 1.
				// Later blocks can overwrite it in the same frame.
				follow.Follow1.array_count = 1;
			}
			else
			{
				// The else branch sets the lock's state every frame, so Lock2 always follows
				// level_2 and any change made to it elsewhere is undone on the next frame.
				Lock_store.lockstore_script.Lock2.SetActive(true);
			}

		// */*/*/ LEVEL 03  /*/*/*
		if(level_3 == 4)
			{
				Lock_store.lockstore_script.Lock3.SetActive(false);
				// Level 3 unlocked gives array_count 2, replacing the 1 written by level 2 when
				// both are open.
				follow.Follow1.array_count = 2;
			}
			else
			{
				Lock_store.lockstore_script.Lock3.SetActive(true);
			}

		// */*/*/ LEVEL 04  /*/*/*
		if(level_4 == 5)
			{
				Lock_store.lockstore_script.Lock4.SetActive(false);
				follow.Follow1.array_count = 3;
			}
			else
			{
				Lock_store.lockstore_script.Lock4.SetActive(true);
			}

		// */*/*/ LEVEL 05  /*/*/*
		if(level_5 == 6)
			{
				Lock_store.lockstore_script.Lock5.SetActive(false);
				follow.Follow1.array_count = 4;
			}
			else
			{
				Lock_store.lockstore_script.Lock5.SetActive(true);
			}

		// */*/*/ LEVEL 06  /*/*/*
		if(level_6 == 7)
		{
			Lock_store.lockstore_script.Lock6.SetActive(false);
			follow.Follow1.array_count = 5;
		}
		else
		{
			Lock_store.lockstore_script.Lock6.SetActive(true);
		}
		
		// */*/*/ LEVEL 07  /*/*/*
		if(level_7 == 8)
		{
			Lock_store.lockstore_script.Lock7.SetActive(false);
			follow.Follow1.array_count = 6;
		}
		else
		{
			Lock_store.lockstore_script.Lock7.SetActive(true);
		}
		
		// */*/*/ LEVEL 08  /*/*/*
		if(level_8 == 9)
		{
			Lock_store.lockstore_script.Lock8.SetActive(false);
			follow.Follow1.array_count = 7;
		}
		else
		{
			Lock_store.lockstore_script.Lock8.SetActive(true);
		}

		// */*/*/ LEVEL 09  /*/*/*
		if(level_9 == 10)
		{
			Lock_store.lockstore_script.Lock9.SetActive(false);
			follow.Follow1.array_count = 8;
		}
		else
		{
			Lock_store.lockstore_script.Lock9.SetActive(true);
		}

		// */*/*/ LEVEL 10  /*/*/*
		if(level_10 == 11)
		{
			Lock_store.lockstore_script.Lock10.SetActive(false);
			// Level 10 opens when level_10 is 11 and gives array_count 9. Only a higher unlocked
			// level further down can change that value within the same frame.
			follow.Follow1.array_count = 9;
		}
		else
		{
			Lock_store.lockstore_script.Lock10.SetActive(true);
		}

		// */*/*/ LEVEL 11  /*/*/*
		if(level_11 == 12)
		{
			Lock_store.lockstore_script.Lock11.SetActive(false);
			follow.Follow1.array_count = 10;
		}
		else
		{
			Lock_store.lockstore_script.Lock11.SetActive(true);
		}

		// */*/*/ LEVEL 12  /*/*/*
		if(level_12 == 13)
		{
			Lock_store.lockstore_script.Lock12.SetActive(false);
			follow.Follow1.array_count = 11;
		}
		else
		{
			Lock_store.lockstore_script.Lock12.SetActive(true);
		}

		// */*/*/ LEVEL 13  /*/*/*
		if(level_13 == 14)
		{
			Lock_store.lockstore_script.Lock13.SetActive(false);
			follow.Follow1.array_count = 12;
		}
		else
		{
			Lock_store.lockstore_script.Lock13.SetActive(true);
		}

		// */*/*/ LEVEL 14  /*/*/*
		if(level_14 == 15)
		{
			Lock_store.lockstore_script.Lock14.SetActive(false);
			follow.Follow1.array_count = 13;
		}
		else
		{
			Lock_store.lockstore_script.Lock14.SetActive(true);
		}

		// */*/*/ LEVEL 15  /*/*/*
		if(level_15 == 16)
		{
			Lock_store.lockstore_script.Lock15.SetActive(false);
			follow.Follow1.array_count = 14;
		}
		else
		{
			Lock_store.lockstore_script.Lock15.SetActive(true);
		}

		// */*/*/ LEVEL 16  /*/*/*
		if(level_16 == 17)
		{
			Lock_store.lockstore_script.Lock16.SetActive(false);
			follow.Follow1.array_count = 15;
		}
		else
		{
			Lock_store.lockstore_script.Lock16.SetActive(true);
		}

		// */*/*/ LEVEL 17  /*/*/*
		if(level_17 == 18)
		{
			Lock_store.lockstore_script.Lock17.SetActive(false);
			follow.Follow1.array_count = 16;
		}
		else
		{
			Lock_store.lockstore_script.Lock17.SetActive(true);
		}

		// */*/*/ LEVEL 18  /*/*/*
		if(level_18 == 19)
		{
			Lock_store.lockstore_script.Lock18.SetActive(false);
			follow.Follow1.array_count = 17;
		}
		else
		{
			Lock_store.lockstore_script.Lock18.SetActive(true);
		}

		// */*/*/ LEVEL 19  /*/*/*
		if(level_19 == 20)
		{
			Lock_store.lockstore_script.Lock19.SetActive(false);
			follow.Follow1.array_count = 18;
		}
		else
		{
			Lock_store.lockstore_script.Lock19.SetActive(true);
		}

		// */*/*/ LEVEL 20  /*/*/*
		if(level_20 == 21)
		{
			Lock_store.lockstore_script.Lock20.SetActive(false);
			follow.Follow1.array_count = 19;
		}
		else
		{
			Lock_store.lockstore_script.Lock20.SetActive(true);
		}

		// */*/*/ LEVEL 21  /*/*/*
		if(level_21 == 22)
		{
			Lock_store.lockstore_script.Lock21.SetActive(false);
			follow.Follow1.array_count = 20;
		}
		else
		{
			Lock_store.lockstore_script.Lock21.SetActive(true);
		}

		// */*/*/ LEVEL 22  /*/*/*
		if(level_22 == 23)
		{
			Lock_store.lockstore_script.Lock22.SetActive(false);
			follow.Follow1.array_count = 21;
		}
		else
		{
			Lock_store.lockstore_script.Lock22.SetActive(true);
		}

		// */*/*/ LEVEL 23  /*/*/*
		if(level_23 == 24)
		{
			Lock_store.lockstore_script.Lock23.SetActive(false);
			follow.Follow1.array_count = 22;
		}
		else
		{
			Lock_store.lockstore_script.Lock23.SetActive(true);
		}

		// */*/*/ LEVEL 24  /*/*/*
		if(level_24 == 25)
		{
			Lock_store.lockstore_script.Lock24.SetActive(false);
			follow.Follow1.array_count = 23;
		}
		else
		{
			Lock_store.lockstore_script.Lock24.SetActive(true);
		}

		// */*/*/ LEVEL 25  /*/*/*
		if(level_25 == 26)
		{
			Lock_store.lockstore_script.Lock25.SetActive(false);
			follow.Follow1.array_count = 24;
		}
		else
		{
			Lock_store.lockstore_script.Lock25.SetActive(true);
		}

		// */*/*/ LEVEL 26  /*/*/*
		if(level_26 == 27)
		{
			Lock_store.lockstore_script.Lock26.SetActive(false);
			follow.Follow1.array_count = 25;
		}
		else
		{
			Lock_store.lockstore_script.Lock26.SetActive(true);
		}

		// */*/*/ LEVEL 27  /*/*/*
		if(level_27 == 28)
		{
			Lock_store.lockstore_script.Lock27.SetActive(false);
			follow.Follow1.array_count = 26;
		}
		else
		{
			Lock_store.lockstore_script.Lock27.SetActive(true);
		}

		// */*/*/ LEVEL 28  /*/*/*
		if(level_28 == 29)
		{
			Lock_store.lockstore_script.Lock28.SetActive(false);
			follow.Follow1.array_count = 27;
		}
		else
		{
			Lock_store.lockstore_script.Lock28.SetActive(true);
		}

		// */*/*/ LEVEL 29  /*/*/*
		if(level_29 == 30)
		{
			Lock_store.lockstore_script.Lock29.SetActive(false);
			follow.Follow1.array_count = 28;
		}
		else
		{
			Lock_store.lockstore_script.Lock29.SetActive(true);
		}

		// */*/*/ LEVEL 30  /*/*/*
		if(level_30 == 31)
		{
			Lock_store.lockstore_script.Lock30.SetActive(false);
			follow.Follow1.array_count = 29;
		}
		else
		{
			Lock_store.lockstore_script.Lock30.SetActive(true);
		}

		// */*/*/ LEVEL 31  /*/*/*
		if(level_31 == 32)
		{
			Lock_store.lockstore_script.Lock31.SetActive(false);
			follow.Follow1.array_count = 30;
		}
		else
		{
			Lock_store.lockstore_script.Lock31.SetActive(true);
		}

		// */*/*/ LEVEL 32  /*/*/*
		if(level_32 == 33)
		{
			Lock_store.lockstore_script.Lock32.SetActive(false);
			follow.Follow1.array_count = 31;
		}
		else
		{
			Lock_store.lockstore_script.Lock32.SetActive(true);
		}

		// */*/*/ LEVEL 33  /*/*/*
		if(level_33 == 34)
		{
			Lock_store.lockstore_script.Lock33.SetActive(false);
			follow.Follow1.array_count = 32;
		}
		else
		{
			Lock_store.lockstore_script.Lock33.SetActive(true);
		}

		// */*/*/ LEVEL 34  /*/*/*
		if(level_34 == 35)
		{
			Lock_store.lockstore_script.Lock34.SetActive(false);
			follow.Follow1.array_count = 33;
		}
		else
		{
			Lock_store.lockstore_script.Lock34.SetActive(true);
		}

		// */*/*/ LEVEL 35  /*/*/*
		if(level_35 == 36)
		{
			Lock_store.lockstore_script.Lock35.SetActive(false);
			follow.Follow1.array_count = 34;
		}
		else
		{
			Lock_store.lockstore_script.Lock35.SetActive(true);
		}

		// */*/*/ LEVEL 36  /*/*/*
		if(level_36 == 37)
		{
			Lock_store.lockstore_script.Lock36.SetActive(false);
			follow.Follow1.array_count = 35;
		}
		else
		{
			Lock_store.lockstore_script.Lock36.SetActive(true);
		}

		// */*/*/ LEVEL 37  /*/*/*
		if(level_37 == 38)
		{
			Lock_store.lockstore_script.Lock37.SetActive(false);
			follow.Follow1.array_count = 36;
		}
		else
		{
			Lock_store.lockstore_script.Lock37.SetActive(true);
		}

		// */*/*/ LEVEL 38  /*/*/*
		if(level_38 == 39)
		{
			Lock_store.lockstore_script.Lock38.SetActive(false);
			follow.Follow1.array_count = 37;
		}
		else
		{
			Lock_store.lockstore_script.Lock38.SetActive(true);
		}

		// */*/*/ LEVEL 39  /*/*/*
		if(level_39 == 40)
		{
			Lock_store.lockstore_script.Lock39.SetActive(false);
			follow.Follow1.array_count = 38;
		}
		else
		{
			Lock_store.lockstore_script.Lock39.SetActive(true);
		}

		// */*/*/ LEVEL 40  /*/*/*
		if(level_40 == 41)
		{
			Lock_store.lockstore_script.Lock40.SetActive(false);
			// Levels do not have to open in sequence. If level 40 is open (level_40 == 41) but
			// level 39 is not, Lock39 stays shown while Lock40 is hidden, and array_count still
			// becomes 39, following the highest open level rather than the longest unbroken run.
			follow.Follow1.array_count = 39;
		}
		else
		{
			Lock_store.lockstore_script.Lock40.SetActive(true);
		}

		// */*/*/ LEVEL 41  /*/*/*
		if(level_41 == 42)
		{
			Lock_store.lockstore_script.Lock41.SetActive(false);
			follow.Follow1.array_count = 40;
		}
		else
		{
			Lock_store.lockstore_script.Lock41.SetActive(true);
		}

		// */*/*/ LEVEL 42  /*/*/*
		if(level_42 == 43)
		{
			Lock_store.lockstore_script.Lock42.SetActive(false);
			follow.Follow1.array_count = 41;
		}
		else
		{
			Lock_store.lockstore_script.Lock42.SetActive(true);
		}

		// */*/*/ LEVEL 43  /*/*/*
		if(level_43 == 44)
		{
			Lock_store.lockstore_script.Lock43.SetActive(false);
			follow.Follow1.array_count = 42;
		}
		else
		{
			Lock_store.lockstore_script.Lock43.SetActive(true);
		}

		// */*/*/ LEVEL 44  /*/*/*
		if(level_44 == 45)
		{
			Lock_store.lockstore_script.Lock44.SetActive(false);
			follow.Follow1.array_count = 43;
		}
		else
		{
			Lock_store.lockstore_script.Lock44.SetActive(true);
		}

		// */*/*/ LEVEL 45  /*/*/*
		if(level_45 == 46)
		{
			Lock_store.lockstore_script.Lock45.SetActive(false);
			follow.Follow1.array_count = 44;
		}
		else
		{
			Lock_store.lockstore_script.Lock45.SetActive(true);
		}

		// */*/*/ LEVEL 46  /*/*/*
		if(level_46 == 47)
		{
			Lock_store.lockstore_script.Lock46.SetActive(false);
			follow.Follow1.array_count = 45;
		}
		else
		{
			Lock_store.lockstore_script.Lock46.SetActive(true);
		}

		// */*/*/ LEVEL 47  /*/*/*
		if(level_47 == 48)
		{
			Lock_store.lockstore_script.Lock47.SetActive(false);
			follow.Follow1.array_count = 46;
		}
		else
		{
			Lock_store.lockstore_script.Lock47.SetActive(true);
		}

		// */*/*/ LEVEL 48  /*/*/*
		if(level_48 == 49)
		{
			Lock_store.lockstore_script.Lock48.SetActive(false);
			follow.Follow1.array_count = 47;
		}
		else
		{
			Lock_store.lockstore_script.Lock48.SetActive(true);
		}

		// */*/*/ LEVEL 49  /*/*/*
		if(level_49 == 50)
		{
			Lock_store.lockstore_script.Lock49.SetActive(false);
			follow.Follow1.array_count = 48;
		}
		else
		{
			Lock_store.lockstore_script.Lock49.SetActive(true);
		}

		// */*/*/ LEVEL 50  /*/*/*
		if(level_50 == 51)
		{
			Lock_store.lockstore_script.Lock50.SetActive(false);
			follow.Follow1.array_count = 49;
		}
		else
		{
			Lock_store.lockstore_script.Lock50.SetActive(true);
		}

		// */*/*/ LEVEL 51  /*/*/*
		if(level_51 == 52)
		{
			Lock_store.lockstore_script.Lock51.SetActive(false);
			follow.Follow1.array_count = 50;
		}
		else
		{
			Lock_store.lockstore_script.Lock51.SetActive(true);
		}

		// */*/*/ LEVEL 52  /*/*/*
		if(level_52 == 53)
		{
			Lock_store.lockstore_script.Lock52.SetActive(false);
			follow.Follow1.array_count = 51;
		}
		else
		{
			Lock_store.lockstore_script.Lock52.SetActive(true);
		}

		// */*/*/ LEVEL 53  /*/*/*
		if(level_53 == 54)
		{
			Lock_store.lockstore_script.Lock53.SetActive(false);
			follow.Follow1.array_count = 52;
		}
		else
		{
			Lock_store.lockstore_script.Lock53.SetActive(true);
		}

		// */*/*/ LEVEL 54  /*/*/*
		if(level_54 == 55)
		{
			Lock_store.lockstore_script.Lock54.SetActive(false);
			follow.Follow1.array_count = 53;
		}
		else
		{
			Lock_store.lockstore_script.Lock54.SetActive(true);
		}

		// */*/*/ LEVEL 55  /*/*/*
		if(level_55 == 56)
		{
			Lock_store.lockstore_script.Lock55.SetActive(false);
			follow.Follow1.array_count = 54;
		}
		else
		{
			Lock_store.lockstore_script.Lock55.SetActive(true);
		}

		// */*/*/ LEVEL 56  /*/*/*
		if(level_56 == 57)
		{
			Lock_store.lockstore_script.Lock56.SetActive(false);
			follow.Follow1.array_count = 55;
		}
		else
		{
			Lock_store.lockstore_script.Lock56.SetActive(true);
		}

		// */*/*/ LEVEL 57  /*/*/*
		if(level_57 == 58)
		{
			Lock_store.lockstore_script.Lock57.SetActive(false);
			follow.Follow1.array_count = 56;
		}
		else
		{
			Lock_store.lockstore_script.Lock57.SetActive(true);
		}

		// */*/*/ LEVEL 58  /*/*/*
		if(level_58 == 59)
		{
			Lock_store.lockstore_script.Lock58.SetActive(false);
			follow.Follow1.array_count = 57;
		}
		else
		{
			Lock_store.lockstore_script.Lock58.SetActive(true);
		}

		// */*/*/ LEVEL 59  /*/*/*
		if(level_59 == 60)
		{
			Lock_store.lockstore_script.Lock59.SetActive(false);
			follow.Follow1.array_count = 58;
		}
		else
		{
			Lock_store.lockstore_script.Lock59.SetActive(true);
		}

		// */*/*/ LEVEL 60  /*/*/*
		if(level_60 == 61)
		{
			Lock_store.lockstore_script.Lock60.SetActive(false);
			follow.Follow1.array_count = 59;
		}
		else
		{
			Lock_store.lockstore_script.Lock60.SetActive(true);
		}

		// */*/*/ LEVEL 61  /*/*/*
		if(level_61 == 62)
		{
			Lock_store.lockstore_script.Lock61.SetActive(false);
			follow.Follow1.array_count = 60;
		}
		else
		{
			Lock_store.lockstore_script.Lock61.SetActive(true);
		}

		// */*/*/ LEVEL 62  /*/*/*
		if(level_62 == 63)
		{
			Lock_store.lockstore_script.Lock62.SetActive(false);
			follow.Follow1.array_count = 61;
		}
		else
		{
			Lock_store.lockstore_script.Lock62.SetActive(true);
		}

		// */*/*/ LEVEL 63  /*/*/*
		if(level_63 == 64)
		{
			Lock_store.lockstore_script.Lock63.SetActive(false);
			follow.Follow1.array_count = 62;
		}
		else
		{
			Lock_store.lockstore_script.Lock63.SetActive(true);
		}

		// */*/*/ LEVEL 64  /*/*/*
		if(level_64 == 65)
		{
			Lock_store.lockstore_script.Lock64.SetActive(false);
			follow.Follow1.array_count = 63;
		}
		else
		{
			Lock_store.lockstore_script.Lock64.SetActive(true);
		}

		// */*/*/ LEVEL 65  /*/*/*
		if(level_65 == 66)
		{
			Lock_store.lockstore_script.Lock65.SetActive(false);
			follow.Follow1.array_count = 64;
		}
		else
		{
			Lock_store.lockstore_script.Lock65.SetActive(true);
		}

		// */*/*/ LEVEL 66  /*/*/*
		if(level_66 == 67)
		{
			Lock_store.lockstore_script.Lock66.SetActive(false);
			follow.Follow1.array_count = 65;
		}
		else
		{
			Lock_store.lockstore_script.Lock66.SetActive(true);
		}

		// */*/*/ LEVEL 67  /*/*/*
		if(level_67 == 68)
		{
			Lock_store.lockstore_script.Lock67.SetActive(false);
			follow.Follow1.array_count = 66;
		}
		else
		{
			Lock_store.lockstore_script.Lock67.SetActive(true);
		}

		// */*/*/ LEVEL 68  /*/*/*
		if(level_68 == 69)
		{
			Lock_store.lockstore_script.Lock68.SetActive(false);
			follow.Follow1.array_count = 67;
		}
		else
		{
			Lock_store.lockstore_script.Lock68.SetActive(true);
		}

		// */*/*/ LEVEL 69  /*/*/*
		if(level_69 == 70)
		{
			Lock_store.lockstore_script.Lock69.SetActive(false);
			follow.Follow1.array_count = 68;
		}
		else
		{
			Lock_store.lockstore_script.Lock69.SetActive(true);
		}

		// */*/*/ LEVEL 70  /*/*/*
		if(level_70 == 71)
		{
			Lock_store.lockstore_script.Lock70.SetActive(false);
			follow.Follow1.array_count = 69;
		}
		else
		{
			Lock_store.lockstore_script.Lock70.SetActive(true);
		}

		// */*/*/ LEVEL 71  /*/*/*
		if(level_71 == 72)
		{
			Lock_store.lockstore_script.Lock71.SetActive(false);
			follow.Follow1.array_count = 70;
		}
		else
		{
			Lock_store.lockstore_script.Lock71.SetActive(true);
		}

		// */*/*/ LEVEL 72  /*/*/*
		if(level_72 == 73)
		{
			Lock_store.lockstore_script.Lock72.SetActive(false);
			follow.Follow1.array_count = 71;
		}
		else
		{
			Lock_store.lockstore_script.Lock72.SetActive(true);
		}

		// */*/*/ LEVEL 73  /*/*/*
		if(level_73 == 74)
		{
			Lock_store.lockstore_script.Lock73.SetActive(false);
			follow.Follow1.array_count = 72;
		}
		else
		{
			Lock_store.lockstore_script.Lock73.SetActive(true);
		}

		// */*/*/ LEVEL 74  /*/*/*
		if(level_74 == 75)
		{
			Lock_store.lockstore_script.Lock74.SetActive(false);
			follow.Follow1.array_count = 73;
		}
		else
		{
			Lock_store.lockstore_script.Lock74.SetActive(true);
		}

		// */*/*/ LEVEL 75  /*/*/*
		if(level_75 == 76)
		{
			Lock_store.lockstore_script.Lock75.SetActive(false);
			follow.Follow1.array_count = 74;
		}
		else
		{
			Lock_store.lockstore_script.Lock75.SetActive(true);
		}

		// */*/*/ LEVEL 76  /*/*/*
		if(level_76 == 77)
		{
			Lock_store.lockstore_script.Lock76.SetActive(false);
			follow.Follow1.array_count = 75;
		}
		else
		{
			Lock_store.lockstore_script.Lock76.SetActive(true);
		}

		// */*/*/ LEVEL 77  /*/*/*
		if(level_77 == 78)
		{
			Lock_store.lockstore_script.Lock77.SetActive(false);
			follow.Follow1.array_count = 76;
		}
		else
		{
			Lock_store.lockstore_script.Lock77.SetActive(true);
		}

		// */*/*/ LEVEL 78  /*/*/*
		if(level_78 == 79)
		{
			Lock_store.lockstore_script.Lock78.SetActive(false);
			follow.Follow1.array_count = 77;
		}
		else
		{
			Lock_store.lockstore_script.Lock78.SetActive(true);
		}

		// */*/*/ LEVEL 79  /*/*/*
		if(level_79 == 80)
		{
			Lock_store.lockstore_script.Lock79.SetActive(false);
			follow.Follow1.array_count = 78;
		}
		else
		{
			Lock_store.lockstore_script.Lock79.SetActive(true);
		}

		// */*/*/ LEVEL 80  /*/*/*
		if(level_80 == 81)
		{
			Lock_store.lockstore_script.Lock80.SetActive(false);
			// Level 80 follows the same offsets as every other block: level_80 must be 81, and
			// array_count becomes 79.
			follow.Follow1.array_count = 79;
		}
		else
		{
			Lock_store.lockstore_script.Lock80.SetActive(true);
		}

		// */*/*/ LEVEL 81  /*/*/*
		if(level_81 == 82)
		{
			Lock_store.lockstore_script.Lock81.SetActive(false);
			follow.Follow1.array_count = 80;
		}
		else
		{
			Lock_store.lockstore_script.Lock81.SetActive(true);
		}

		// */*/*/ LEVEL 82  /*/*/*
		if(level_82 == 83)
		{
			Lock_store.lockstore_script.Lock82.SetActive(false);
			follow.Follow1.array_count = 81;
		}
		else
		{
			Lock_store.lockstore_script.Lock82.SetActive(true);
		}

		// */*/*/ LEVEL 83  /*/*/*
		if(level_83 == 84)
		{
			Lock_store.lockstore_script.Lock83.SetActive(false);
			follow.Follow1.array_count = 82;
		}
		else
		{
			Lock_store.lockstore_script.Lock83.SetActive(true);
		}

		// */*/*/ LEVEL 84  /*/*/*
		if(level_84 == 85)
		{
			Lock_store.lockstore_script.Lock84.SetActive(false);
			follow.Follow1.array_count = 83;
		}
		else
		{
			Lock_store.lockstore_script.Lock84.SetActive(true);
		}

		// */*/*/ LEVEL 85  /*/*/*
		if(level_85 == 86)
		{
			Lock_store.lockstore_script.Lock85.SetActive(false);
			follow.Follow1.array_count = 84;
		}
		else
		{
			Lock_store.lockstore_script.Lock85.SetActive(true);
		}

		// */*/*/ LEVEL 86  /*/*/*
		if(level_86 == 87)
		{
			Lock_store.lockstore_script.Lock86.SetActive(false);
			follow.Follow1.array_count = 85;
		}
		else
		{
			Lock_store.lockstore_script.Lock86.SetActive(true);
		}

		// */*/*/ LEVEL 87  /*/*/*
		if(level_87 == 88)
		{
			Lock_store.lockstore_script.Lock87.SetActive(false);
			follow.Follow1.array_count = 86;
		}
		else
		{
			Lock_store.lockstore_script.Lock87.SetActive(true);
		}

		// */*/*/ LEVEL 88  /*/*/*
		if(level_88 == 89)
		{
			Lock_store.lockstore_script.Lock88.SetActive(false);
			follow.Follow1.array_count = 87;
		}
		else
		{
			Lock_store.lockstore_script.Lock88.SetActive(true);
		}

		// */*/*/ LEVEL 89  /*/*/*
		if(level_89 == 90)
		{
			Lock_store.lockstore_script.Lock89.SetActive(false);
			follow.Follow1.array_count = 88;
		}
		else
		{
			Lock_store.lockstore_script.Lock89.SetActive(true);
		}


		// */*/*/ LEVEL 90 /*/*/*
		if(level_90 == 91)
		{
			// From level 90 on, the pattern is unchanged: level_90 must be 91, and array_count
			// becomes 89.
			Lock_store.lockstore_script.Lock90.SetActive(false);
			follow.Follow1.array_count = 89;
		}
		else
		{
			Lock_store.lockstore_script.Lock90.SetActive(true);
		}

		// */*/*/ LEVEL 91 /*/*/*
		if(level_91 == 92)
		{
			Lock_store.lockstore_script.Lock91.SetActive(false);
			follow.Follow1.array_count = 90;
		}
		else
		{
			Lock_store.lockstore_script.Lock91.SetActive(true);
		}

		// */*/*/ LEVEL 92 /*/*/*
		if(level_92 == 93)
		{
			Lock_store.lockstore_script.Lock92.SetActive(false);
			follow.Follow1.array_count = 91;
		}
		else
		{
			Lock_store.lockstore_script.Lock92.SetActive(true);
		}

		// */*/*/ LEVEL 93 /*/*/*
		if(level_93 == 94)
		{
			Lock_store.lockstore_script.Lock93.SetActive(false);
			follow.Follow1.array_count = 92;
		}
		else
		{
			Lock_store.lockstore_script.Lock93.SetActive(true);
		}

		// */*/*/ LEVEL 94 /*/*/*
		if(level_94 == 95)
		{
			Lock_store.lockstore_script.Lock94.SetActive(false);
			follow.Follow1.array_count = 93;
		}
		else
		{
			Lock_store.lockstore_script.Lock94.SetActive(true);
		}
	
		// */*/*/ LEVEL 95 /*/*/*
		if(level_95 == 96)
		{
			Lock_store.lockstore_script.Lock95.SetActive(false);
			follow.Follow1.array_count = 94;
		}
		else
		{
			Lock_store.lockstore_script.Lock95.SetActive(true);
		}

		// */*/*/ LEVEL 96 /*/*/*
		if(level_96 == 97)
		{
			Lock_store.lockstore_script.Lock96.SetActive(false);
			follow.Follow1.array_count = 95;
		}
		else
		{
			Lock_store.lockstore_script.Lock96.SetActive(true);
		}

		// */*/*/ LEVEL 97 /*/*/*
		if(level_97 == 98)
		{
			Lock_store.lockstore_script.Lock97.SetActive(false);
			follow.Follow1.array_count = 96;
		}
		else
		{
			Lock_store.lockstore_script.Lock97.SetActive(true);
		}

		// */*/*/ LEVEL 98 /*/*/*
		if(level_98 == 99)
		{
			Lock_store.lockstore_script.Lock98.SetActive(false);
			follow.Follow1.array_count = 97;
		}
		else
		{
			Lock_store.lockstore_script.Lock98.SetActive(true);
		}

		// */*/*/ LEVEL 99 /*/*/*
		if(level_99 == 100)
		{
			Lock_store.lockstore_script.Lock99.SetActive(false);
			follow.Follow1.array_count = 98;
		}
		else
		{
			Lock_store.lockstore_script.Lock99.SetActive(true);
		}

		// */*/*/ LEVEL 100 /*/*/*
		if(level_100 == 101)
		{
			// level_100 holds the value read in Awake and must equal 101 for this lock to be
			// hidden.
			Lock_store.lockstore_script.Lock100.SetActive(false);
			// This is the last block, so when level 100 is unlocked array_count always ends at 99,
			// the largest value this method writes.
			follow.Follow1.array_count = 99;
		}
		else
		{
			Lock_store.lockstore_script.Lock100.SetActive(true);
		}

		// Press handling comes after the lock pass, so a press sees this frame's lock states.
		// GetMouseButtonDown is true only on the frame the left button goes down, so holding the
		// button does not repeat the message.
		if (Input.GetMouseButtonDown(0))
		{
			// Camera.main is the camera tagged MainCamera, and the ray starts at the pointer's
			// screen position. If no camera carries that tag, this line throws.
			ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit;
			// Only the nearest collider within 1000 units is reported. Any collider in front of
			// the button catches the click, and the name test below then fails for this button.
			if (Physics.Raycast(ray,out hit,1000f))
			{
				// This compares names, not objects. Every button runs this check, and any button
				// whose collider has the same name as the hit collider passes it. With two buttons
				// of the same name, both pass and the hit object receives MouseDown twice.
				if (hit.collider.name == this.collider.name){
					// The message goes to the hit collider's GameObject and runs every MouseDown
					// method on its components. DontRequireReceiver keeps it silent when there is
					// none.
					hit.collider.SendMessage("MouseDown",SendMessageOptions.DontRequireReceiver);
				}
			}	
		}
		
		// when the button is released, it calls the function "MouseUp"
		if(Input.GetMouseButtonUp(0))
		{
			// This ray is built separately from the press ray, so the release is tested against
			// where the pointer is now, not where the press happened.
			ray1 = Camera.main.ScreenPointToRay(Input.mousePosition);
			
			RaycastHit hit1;
			// Uses the same 1000-unit range as the press, written here as an int that converts to
			// the same float distance.
			if (Physics.Raycast(ray1,out hit1,1000))
			{
				// Uses the same name test as the press, so only a release over a collider named
				// like this one's can start a scene load.
				if (hit1.collider.name == this.collider.name){
					// Triggers MouseUp, which loads the scene. If the press and release fall in
					// the same frame, MouseDown has already run above, so the click sound and the
					// overlay come first.
					hit1.collider.SendMessage("MouseUp",SendMessageOptions.DontRequireReceiver);
				}
			}		
		}
	}
}
