/// <summary>
/// Level-select screen that redraws three level buttons on every GUI pass and lets the player buy
/// locked levels with saved points. The saved savedlevel value decides which art each button shows
/// and what a press does. An owned level starts at once. A locked one compares TotalScore with its
/// price, 1000 or 2500; on success it deducts the price, raises savedlevel, updates the pointlbl
/// label and flashes a message in msglbl for one second. Starting a level saves its number as
/// selectedlevel and runs a coroutine that shows the large activity indicator and loads that
/// level's scene.
/// </summary>
[System.Serializable]
public class SelectLevel :  UnityEngine.MonoBehaviour
{
	public  UnityEngine.Texture2D level1;
	public UnityEngine.Texture2D level2unlock;
	public UnityEngine.Texture2D level3unlock;
	public UnityEngine.Texture2D level2lock;
	public UnityEngine.Texture2D level3lock;
	public UnityEngine.Texture2D buycoin;
	public UnityEngine.Texture2D backtexture;
	public  UnityEngine.GUISkin myskin;
	
	public SelectLevel (){}
	public virtual void  Start (){
	    // Start fills pointlbl only once; after that each purchase rewrites the label itself, and
	    // OnGUI rereads TotalScore on every pass.
	    int currentscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
        UnityEngine.GameObject.Find("pointlbl").guiText.text =  currentscore.ToString();
       int mute = UnityEngine.PlayerPrefs.GetInt("ismute");
        if(mute == 1)
        UnityEngine.AudioListener.pause = true;
        else
        UnityEngine.AudioListener.pause = false;
	}
	public virtual void  Update (){	

	}	
	/// <summary>
	/// The three select methods save 1, 2 or 3 under selectedlevel and play no sound, so OnGUI
	/// plays the click before calling one.
	/// </summary>
	public virtual void level1select (){
	    UnityEngine.PlayerPrefs.SetInt("selectedlevel",1);
	    StartCoroutine(LoadLevel1());
	}
	public virtual void level2select (){
	 UnityEngine.PlayerPrefs.SetInt("selectedlevel",2);
	 StartCoroutine(LoadLevel2());
	}
	public virtual void level3select (){
	    UnityEngine.PlayerPrefs.SetInt("selectedlevel",3);
	    StartCoroutine(LoadLevel3());
	}
		/// <summary>
		/// Plays the click and loads MenuScene through the indicator coroutine, unlike the back
		/// button drawn in OnGUI.
		/// </summary>
		public virtual void  back1 (){
         UnityEngine.GameObject.Find("btnselectsound").audio.Play();
		 StartCoroutine(LoadLevelmenu());
	}
	public virtual void  OnGUI (){
		int totalscore = 0;
		int totalvalue = 0;
		// Three 200x200 buttons in a row centred on the screen; on 800x480 their left edges are at
		// x 100, 300 and 500, all at y 140, and the rects don't overlap, so one click presses at
		// most one button.
		UnityEngine.Rect button1 = new UnityEngine.Rect(UnityEngine.Screen.width/2-300,UnityEngine.Screen.height/2 -100,200,200);
		UnityEngine.Rect button2 = new UnityEngine.Rect(UnityEngine.Screen.width/2-100,UnityEngine.Screen.height/2 -100,200,200);
		UnityEngine.Rect button3 = new UnityEngine.Rect(UnityEngine.Screen.width/2+100,UnityEngine.Screen.height/2 -100,200,200);
		// Read on every pass, so a purchase changes the buttons from the next pass on; a value
		// outside 0 to 3 draws no level buttons, only the back button.
		int savedlevel = UnityEngine.PlayerPrefs.GetInt("savedlevel");
		print("saved level is "+savedlevel);
		totalscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
		print("totalscore is "+totalscore);
		// 0 is also what an unsaved key reads, so a new player lands here with level 1 open and
		// the other two for sale.
		if(savedlevel == 0 || savedlevel==1)
		{
		     if(UnityEngine.GUI.Button(button1,level1))
				{
				    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
					level1select ();
				}
			
		    if(UnityEngine.GUI.Button(button2,level2lock)){  
						// Compares the total read at the top of this pass and needs strictly more
						// than 1000: with 1000 points the warning shows, and with 1500 the
						// purchase leaves 500.
						if(totalscore> 1000)
						 {
						        totalscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
						     // Buying does not start the level; the next pass draws level 2 as
						     // owned.
						     UnityEngine.PlayerPrefs.SetInt("savedlevel",2);
						        totalvalue = totalscore-1000;
						     
						     UnityEngine.GameObject.Find("btnselectsound").audio.Play();
						     UnityEngine.GameObject.Find("pointlbl").guiText.text =  totalvalue.ToString();
						     UnityEngine.PlayerPrefs.SetInt ("TotalScore", totalvalue);						   						     
						     StartCoroutine(successmsg());
						 }
						 else
						 {
						   StartCoroutine(sendwarning2());
						 }
			    print("level2 clicked");
			 }
			  
			      if(UnityEngine.GUI.Button(button3,level3lock))
			      {
			         print("level3 called");
			        // Strictly more than 2500 is needed; 3000 points leave 500.
			        if(totalscore > 2500)
			           {
			                totalscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
						     // Jumping straight to 3 makes the next pass draw level 2 as owned
						     // too, since savedlevel 3 opens both.
						     UnityEngine.PlayerPrefs.SetInt("savedlevel",3);
						        totalvalue = totalscore-2500;
						     
						     UnityEngine.GameObject.Find("btnselectsound").audio.Play();
						     UnityEngine.GameObject.Find("pointlbl").guiText.text =  totalvalue.ToString();
						     UnityEngine.PlayerPrefs.SetInt ("TotalScore", totalvalue);
						     StartCoroutine(successmsg());
						 }
						 else
						 {
						 StartCoroutine(sendwarning3());
						 }
			      }
		}
		else if(savedlevel == 2)
		{
		       // Level 2 is owned here, so only the level 3 button spends points.
		       if(UnityEngine.GUI.Button(button1,level1))
				{
				    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
					level1select ();
				}
			
		    if(UnityEngine.GUI.Button(button2,level2unlock)){  
		    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
			     level2select();
			 }
			  
			      if(UnityEngine.GUI.Button(button3,level3lock))
			      {
			         print("level3 called");
			       if(totalscore > 2500)
			           {
			                totalscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
						     UnityEngine.PlayerPrefs.SetInt("savedlevel",3);
						        totalvalue = totalscore-2500;
						     
						     UnityEngine.GameObject.Find("btnselectsound").audio.Play();
						     UnityEngine.GameObject.Find("pointlbl").guiText.text =  totalvalue.ToString();
						     UnityEngine.PlayerPrefs.SetInt ("TotalScore", totalvalue);						     						   						     
						     StartCoroutine(successmsg());
						}
						 else
						 {
						  StartCoroutine(sendwarning3());
						 }  
			      }
		}
		else if(savedlevel==3)
		{
		        if(UnityEngine.GUI.Button(button1,level1))
				{
				    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
					level1select ();
				}
			
		    if(UnityEngine.GUI.Button(button2,level2unlock)){  
		    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
			     level2select();
			 }
			  
			      if(UnityEngine.GUI.Button(button3,level3unlock))
			      {
			      UnityEngine.GameObject.Find("btnselectsound").audio.Play();
			          level3select();
			      }
		}
		else
		print("hello");
						
       // myskin is set only after this pass has drawn the level buttons.
       UnityEngine.GUI.skin = myskin;
	           // Unlike back1, this loads MenuScene directly, with no click sound or activity
	           // indicator; the button sits 200 px from the right edge and 80 px from the bottom,
	           // 150 by 40.
	           if(UnityEngine.GUI.Button (new UnityEngine.Rect (UnityEngine.Screen.width - 200, UnityEngine.Screen.height - 80, 150, 40),backtexture))              	          
	           UnityEngine.Application.LoadLevel("MenuScene");
	}
	public virtual System.Collections.IEnumerator sendwarning2 (){
	 UnityEngine.GameObject.Find("msglbl").guiText.text ="you must have more than 1000 points to Unlock";
		yield return new UnityEngine.WaitForSeconds(1);
		UnityEngine.GameObject.Find("msglbl").guiText.text =  string.Empty;
	}
	public virtual System.Collections.IEnumerator sendwarning3 (){
	 UnityEngine.GameObject.Find("msglbl").guiText.text ="you must have more than 2500 points to Unlock";
		yield return new UnityEngine.WaitForSeconds(1);
		UnityEngine.GameObject.Find("msglbl").guiText.text =  string.Empty;
	}
	public virtual System.Collections.IEnumerator successmsg (){
	 UnityEngine.GameObject.Find("msglbl").guiText.text ="Congo!! You Have Successfully Open New Biker";
		yield return new UnityEngine.WaitForSeconds(1);
		UnityEngine.GameObject.Find("msglbl").guiText.text =  string.Empty;
	}
    /// <summary>
    /// Shows the large activity indicator, waits until the next frame, then requests the scene; the
    /// other Load coroutines differ only in the scene name.
    /// </summary>
    public virtual System.Collections.IEnumerator LoadLevel1 (){
        UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
        UnityEngine.Handheld.StartActivityIndicator();
        yield return new UnityEngine.WaitForSeconds(0);
         UnityEngine.Application.LoadLevel("myscene1");
    }
    public virtual System.Collections.IEnumerator LoadLevel2 (){
        UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
        UnityEngine.Handheld.StartActivityIndicator();
        yield return new UnityEngine.WaitForSeconds(0);
        UnityEngine.Application.LoadLevel("myscene2");
    }
    public virtual System.Collections.IEnumerator LoadLevel3 (){
        UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
        UnityEngine.Handheld.StartActivityIndicator();
        yield return new UnityEngine.WaitForSeconds(0);
        UnityEngine.Application.LoadLevel("myscene3");
    }
    public virtual System.Collections.IEnumerator LoadLevelmenu (){
        UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
        UnityEngine.Handheld.StartActivityIndicator();
        yield return new UnityEngine.WaitForSeconds(0);
        UnityEngine.Application.LoadLevel("MenuScene");
    }
    public virtual void Main (){}
}
