[System.Serializable]
public class bord :  UnityEngine.MonoBehaviour
{
    public  int type = 0;   //set value 1 for left and 2 for right
    private  UnityEngine.Camera cam ;
     public bord(){}
    public virtual void  Start (){
        // ScreenToWorldPoint with z = 8 places the object 8 units in front of the camera. Screen
        // (0,0) is the bottom-left corner, and Screen.width is the right edge.
        cam = (UnityEngine.GameObject.FindGameObjectWithTag("MainCamera") as UnityEngine.GameObject).camera;
        if(type == 1)    //on left of screen
        transform.position = cam.ScreenToWorldPoint ( new UnityEngine.Vector3(0,0,8)) ;
        else if(type == 2)  //on right of screen
        transform.position = cam.ScreenToWorldPoint ( new UnityEngine.Vector3(UnityEngine.Screen.width,0,8)) ;
    }
    public virtual void  Main (){    

    }
}


[System.Serializable]
public class J_EasyButtonTemplate :  UnityEngine.MonoBehaviour
{    
    public  J_EasyButtonTemplate (){}
    public virtual void  Main (){}
}


[System.Serializable]
public class J_EasyJoystickTemplate :  UnityEngine.MonoBehaviour
{  
   public  J_EasyJoystickTemplate (){}
    public virtual void  Main (){}
}


[System.Serializable]
public class J_EasyTouchTemplate :  UnityEngine.MonoBehaviour
{
        public  J_EasyTouchTemplate (){}
    public virtual void  Main (){}
}


[System.Serializable]
public class MenuScript : UnityEngine.MonoBehaviour
{
    public  UnityEngine.GUISkin myskin;
    public  UnityEngine.GUISkin defskin;
    public  int highscore;
    public  int ishighscore;
    public  UnityEngine.Texture2D hightexture ;
    public  UnityEngine.GameObject highscoreparticle ;
    
          public MenuScript(){}
    public virtual void Start (){
        // The mute preference is applied on entering the scene. A value of 1 pauses all audio and
        // anything else resumes it.
        int mute = UnityEngine.PlayerPrefs.GetInt("ismute");
        if(mute == 1)
        UnityEngine.AudioListener.pause = true;
        else
        UnityEngine.AudioListener.pause = false;
        int currentscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
        (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =  currentscore.ToString();    
        // The flag set on a new high score is consumed here, so the sound plays only once per
        // record.
        ishighscore =UnityEngine.PlayerPrefs.GetInt ("IsHighScore");
       if(ishighscore == 1){
        (audio as UnityEngine.AudioSource).Play();
         
            ishighscore= 0;
            // It is cleared in the saved prefs as well, so reloading the menu does not replay the
            // sound.
            UnityEngine.PlayerPrefs.SetInt("IsHighScore",0);
        }
       
    }
    public virtual void Update (){

    }
    public virtual void play ()  
    {
        (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
        StartCoroutine(LoadSelectLevel ());
    }
    public virtual void moregames (){     
   UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.moregames");
    }
    public virtual void quit (){
    (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
    UnityEngine.Application.Quit();
    }
    public virtual void setting ()  
    {
    (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
    UnityEngine.Application.LoadLevel("finalsettings");
    }  
    public virtual void rate ()  
    {
    UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.rateapp");
    }  
    public virtual System.Collections.IEnumerator LoadSelectLevel (){
        UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
        UnityEngine.Handheld.StartActivityIndicator();
        // Waiting zero seconds still yields one frame, so the activity indicator can appear before
        // the blocking scene load.
        yield return new UnityEngine.WaitForSeconds(0);
         UnityEngine.Application.LoadLevel("MenuSelectScene");  
    }
    public virtual void Main (){}
}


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
	    int currentscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
        (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =  currentscore.ToString();
       int mute = UnityEngine.PlayerPrefs.GetInt("ismute");
        if(mute == 1)
        UnityEngine.AudioListener.pause = true;
        else
        UnityEngine.AudioListener.pause = false;
	}
	public virtual void  Update (){	

	}	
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
		public virtual void  back1 (){
         (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
		 StartCoroutine(LoadLevelmenu());
	}
	public virtual void  OnGUI (){
		int x = 0;
		int totalvalue = 0;
		// Each button is 200 px square. Offsets of -300, -100 and +100 from the centre place the
		// three buttons side by side across 600 px.
		UnityEngine.Rect button1 = new UnityEngine.Rect(UnityEngine.Screen.width/2-300,UnityEngine.Screen.height/2 -100,200,200);
		UnityEngine.Rect button2 = new UnityEngine.Rect(UnityEngine.Screen.width/2-100,UnityEngine.Screen.height/2 -100,200,200);
		UnityEngine.Rect button3 = new UnityEngine.Rect(UnityEngine.Screen.width/2+100,UnityEngine.Screen.height/2 -100,200,200);
		// An unset savedlevel reads as 0 and is treated like 1, with only level 1 open.
		int savedlevel = UnityEngine.PlayerPrefs.GetInt("savedlevel");
		print("saved level is "+savedlevel);
		x = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
		print("totalscore is "+x);
		if(savedlevel == 0 || savedlevel==1)
		{
		     if(UnityEngine.GUI.Button(button1,level1))
				{
				    (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
					level1select ();
				}
			
		    if(UnityEngine.GUI.Button(button2,level2lock)){  
						// The total must be strictly greater than the price. 1000 points is not
						// enough, while 1200 unlocks level 2 and leaves 200.
						if(x> 1000)
						 {
						        x = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
						     UnityEngine.PlayerPrefs.SetInt("savedlevel",2);
						        totalvalue = x-1000;
						     
						     (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
						     (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =  totalvalue.ToString();
						     // The reduced total is saved before the message coroutine starts, so
						     // leaving the scene does not undo the purchase.
						     UnityEngine.PlayerPrefs.SetInt ("TotalScore", totalvalue);						   						     
						     StartCoroutine(successmsg());
						 }
						 else
						 {
						   StartCoroutine(sendwanrning2());
						 }
			    print("level2 clicked");
			 }
			  
			      if(UnityEngine.GUI.Button(button3,level3lock))
			      {
			         print("level3 called");
			        // Unlocking level 3 from here sets savedlevel to 3, which also shows level 2
			        // as open. For example, 3000 points leaves 500 after the 2500 price.
			        if(x > 2500)
			           {
			                x = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
						     UnityEngine.PlayerPrefs.SetInt("savedlevel",3);
						        totalvalue = x-2500;
						     
						     (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
						     (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =  totalvalue.ToString();
						     UnityEngine.PlayerPrefs.SetInt ("TotalScore", totalvalue);
						     StartCoroutine(successmsg());
						 }
						 else
						 {
						 StartCoroutine(sendwanrning3());
						 }
			      }
		}
		else if(savedlevel == 2)
		{
		       if(UnityEngine.GUI.Button(button1,level1))
				{
				    (UnityEngine.GameObject.Find("btnselectsound") as UnityEngine.GameObject).audio.Play();
					level1select ();
				}
			
		    if(UnityEngine.GUI.Button(button2,level2unlock)){  
		    (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
			     level2select();
			 }
			  
			      if(UnityEngine.GUI.Button(button3,level3lock))
			      {
			         print("level3 called");
			       if(x > 2500)
			           {
			                x = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
						     UnityEngine.PlayerPrefs.SetInt("savedlevel",3);
						        totalvalue = x-2500;
						     
						     (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
						     (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =  totalvalue.ToString();
						     UnityEngine.PlayerPrefs.SetInt ("TotalScore", totalvalue);						     						   						     
						     StartCoroutine(successmsg());
						}
						 else
						 {
						  StartCoroutine(sendwanrning3());
						 }  
			      }
		}
		else if(savedlevel==3)
		{
		        if(UnityEngine.GUI.Button(button1,level1))
				{
				    (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
					level1select ();
				}
			
		    if(UnityEngine.GUI.Button(button2,level2unlock)){  
		    (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
			     level2select();
			 }
			  
			      if(UnityEngine.GUI.Button(button3,level3unlock))
			      {
			      (UnityEngine.GameObject.Find("btnselectsound")as UnityEngine.GameObject).audio.Play();
			          level3select();
			      }
		}
		else
		print("hello");
						
       // The skin is assigned only after the level buttons have been drawn in this call.
       UnityEngine.GUI.skin = myskin;
	           if(UnityEngine.GUI.Button (new UnityEngine.Rect (UnityEngine.Screen.width - 200, UnityEngine.Screen.height - 80, 150, 40),backtexture))              	          
	           UnityEngine.Application.LoadLevel("MenuScene");
	}
	public virtual System.Collections.IEnumerator sendwanrning2 (){
	 (UnityEngine.GameObject.Find("msglbl")as UnityEngine.GameObject).guiText.text ="you must have more than 1000 points to Unlock";
		// The message stays for one second and is then cleared.
		yield return new UnityEngine.WaitForSeconds(1);
		(UnityEngine.GameObject.Find("msglbl")as UnityEngine.GameObject).guiText.text =  string.Empty;
	}
	public virtual System.Collections.IEnumerator sendwanrning3 (){
	 (UnityEngine.GameObject.Find("msglbl")as UnityEngine.GameObject).guiText.text ="you must have more than 2500 points to Unlock";
		yield return new UnityEngine.WaitForSeconds(1);
		(UnityEngine.GameObject.Find("msglbl")as UnityEngine.GameObject).guiText.text =  string.Empty;
	}
	public virtual System.Collections.IEnumerator successmsg (){
	 (UnityEngine.GameObject.Find("msglbl")as UnityEngine.GameObject).guiText.text ="Congo!! You Have Successfully Open New Biker";
		yield return new UnityEngine.WaitForSeconds(1);
		(UnityEngine.GameObject.Find("msglbl")as UnityEngine.GameObject).guiText.text =  string.Empty;
	}
    public virtual System.Collections.IEnumerator LoadLevel1 (){
        // This is the same one-frame wait before loading, so the indicator shows first.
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

[System.Serializable]
public class bikescript :  UnityEngine.MonoBehaviour
{
    public  UnityEngine.GameObject pathtogenerate;
    public UnityEngine.GameObject cartogenerate;
    public  UnityEngine.GameObject cartogenerate2;
    public  float movespeed = 4000;
    public  bool isaccident;
    public  int point;
    public  bool displaypoint = true;
    public  UnityEngine.AudioClip coinsound;
    public  int totalcoin;
    public  UnityEngine.GameObject cointogenerate;   
    private  float minx = -1931.877f;
    private  float maxx = -2064.506f;
           public bikescript(){}
    public virtual void Start (){   
        transform.FindChild("Flame").transform.gameObject.SetActiveRecursively(false);        
        // An unset selectedlevel reads as 0 and falls to the last branch, which gives red, the
        // same as level 3.
        int currentselectedlevel = UnityEngine.PlayerPrefs.GetInt("selectedlevel");
        if(currentselectedlevel==1)
        UnityEngine.GameObject.Find("Bike_Suzuki_Katana").transform.FindChild("SuzukiBody").renderer.materials[2].color= UnityEngine.Color.blue;
	     else if(currentselectedlevel ==2)
	     UnityEngine.GameObject.Find("Bike_Suzuki_Katana").transform.FindChild("SuzukiBody").renderer.materials[2].color= UnityEngine.Color.yellow;
	     else
	     UnityEngine.GameObject.Find("Bike_Suzuki_Katana").transform.FindChild("SuzukiBody").renderer.materials[2].color= UnityEngine.Color.red;
    }
    public virtual void Update (){
        // Mute is re-read from prefs every frame, so a change made elsewhere takes effect at once.
        int mute = UnityEngine.PlayerPrefs.GetInt("ismute");
        if(mute == 1)
        UnityEngine.AudioListener.pause = true;
        else
        UnityEngine.AudioListener.pause = false;
        if(isaccident == false)
        {
	        // The speed label shows movespeed divided by 10, so 4000 shows as 400.
	        var speedoftruck= this.movespeed/10;  
	       (UnityEngine.GameObject.Find("speedlbl")as UnityEngine.GameObject).guiText.text = speedoftruck.ToString();   
            transform.Translate(transform.forward * UnityEngine.Time.deltaTime * this.movespeed);
            // frontbuild is moved with the same step as the bike so it keeps its distance ahead of
            // the rider.
            UnityEngine.GameObject.Find("frontbuild").transform.Translate(UnityEngine.GameObject.Find("frontbuild").transform.forward * UnityEngine.Time.deltaTime * this.movespeed);
        }
        
        
        UnityEngine.GameObject[] gos;
       	// Every car shares the LANCEREVOX tag and gets its speed from its name. Any name not
       	// listed, including "coin", does not move.
       	gos = UnityEngine.GameObject.FindGameObjectsWithTag("LANCEREVOX"); 
		for (int index = 0; index < gos.Length; index++)						
		 if (gos[index] != null) 	   
		if (gos[index].name == "LANCEREVOX")
		gos[index].transform.Translate(gos[index].transform.forward * UnityEngine.Time.deltaTime * 500);    
		else if (gos[index].name == "1")
		gos[index].transform.Translate(gos[index].transform.forward * UnityEngine.Time.deltaTime * 400);    
		else if (gos[index].name == "2")
		gos[index].transform.Translate(gos[index].transform.forward * UnityEngine.Time.deltaTime * 300);    
		else if (gos[index].name == "3")
		gos[index].transform.Translate(gos[index].transform.forward * UnityEngine.Time.deltaTime * 200);    
		else if (gos[index].name == "4")
		gos[index].transform.Translate(gos[index].transform.forward * UnityEngine.Time.deltaTime * 400);   
         else if (gos[index].name == "5")
		gos[index].transform.Translate(gos[index].transform.forward * UnityEngine.Time.deltaTime * 500);  
		else if(gos[index].name == "coin")
		{
		}
    }
      /// <summary>
      /// Unity runs a trigger handler that returns IEnumerator as a coroutine. That lets it wait
      /// while later triggers are still processed.
      /// </summary>
      virtual public System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider others)
    {

        if( others.transform.name == "coin") 
        {
            print("yippie collision occure");
             UnityEngine.GameObject.Find("CoinSound").audio.Play();
            others.transform.animation.Stop("coinrotateanim");
            others.transform.animation.Play("coinachieveanim");
            others.transform.animation["coinachieveanim"].speed = 1.0f;
           
            // The score label's text is the running score. int.Parse throws if that text is not a
            // whole number, so the label must start with a number such as "0".
            int currentscore = int.Parse((UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text);
            int newscore = currentscore + 1;
            (UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text =  newscore.ToString();
            yield return new UnityEngine.WaitForSeconds(1);
            
        }
        // The isaccident check plus setting it first means only the first car hit counts. Later
        // hits during the one-second wait are ignored, and movement stops in Update.
        if(others.transform.name == "Collidercar" && isaccident == false)
        {
            isaccident = true;
            UnityEngine.GameObject.Find("CrashSound").audio.Play();
            UnityEngine.GameObject.Find("bikeSound").audio.Stop();
            transform.animation.Play("bikecollide");
            // The crash animation and sound play for one second before the score is saved and the
            // scene changes.
            yield return new UnityEngine.WaitForSeconds(1.0f);
            int highscore = UnityEngine.PlayerPrefs.GetInt ("HighScore");
	     int currentscore = int.Parse((UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text);
	     // This sets IsHighScore, which MenuScript reads once to play its sound and then clears.
	     if(currentscore > highscore){
	     UnityEngine.PlayerPrefs.SetInt("IsHighScore",1);
	     UnityEngine.PlayerPrefs.SetInt("HighScore",currentscore);
	     }
	     int OldTotalScore =UnityEngine.PlayerPrefs.GetInt ("TotalScore");
	     // Every run's score is added to TotalScore, which SelectLevel spends to unlock levels.
	     int NewTotalScore = OldTotalScore + currentscore;
	     UnityEngine.PlayerPrefs.SetInt ("TotalScore", NewTotalScore);
	        // callend runs after the LoadLevel request, within this same call.
	        UnityEngine.Application.LoadLevel("MenuScene");
            callend();
        }
         if(others.transform.name == "Terrain")
        {
           
        }
        
        
             if(others.transform.name == "pathcollider")
             {
           
           // A new road piece is placed 1270 + 45 = 1315 units past the collider that was just
           // hit. With the collider at z = 0, the piece appears at z = 1315. The road is rebuilt
           // ahead of the rider this way each time a pathcollider is entered.
           UnityEngine.GameObject  generatedpath =  UnityEngine.MonoBehaviour.Instantiate(pathtogenerate as UnityEngine.GameObject,new UnityEngine.Vector3(0,0,others.transform.position.z + 1270 +45),UnityEngine.Quaternion.Euler(0,0,0)) as UnityEngine.GameObject;    
                     
                     // The float overload of Random.Range returns a value between its two bounds.
                     // Here that is between -2064.506 and -1931.877, even though the bounds are
                     // given high-first.
                     var xpos = UnityEngine.Random.Range(maxx,minx);
	                  var ypos = -0.02980614f;
                      // Traffic spawns between 100 units ahead of the collider and the start of
                      // the new piece. With the collider at z = 0, that is z from 100 to 1315.
                      var zpos = UnityEngine.Random.Range(others.transform.position.z + 100, others.transform.position.z + 1270 +45);
                     int rndno;
                    UnityEngine.GameObject  LANCEREVOX =  UnityEngine.MonoBehaviour.Instantiate(cartogenerate2 as UnityEngine.GameObject,new UnityEngine.Vector3(xpos,ypos,zpos),UnityEngine.Quaternion.Euler(0,0,0)) as UnityEngine.GameObject;   
                             // The int overload of Random.Range excludes the upper bound, so this
                             // yields 1 to 4.
                             rndno = UnityEngine.Random.Range(1,5);
                             // The car's name is both its colour key below and its speed key in
                             // Update. Update moves "1" and "4" at 400, "2" at 300 and "3" at 200.
                             // Renaming these objects changes how fast they move.
                             LANCEREVOX.name = rndno.ToString();
                             if(LANCEREVOX.name == "1")
                             {
                                 LANCEREVOX.transform.FindChild("body").renderer.material.color = UnityEngine.Color.red;
                                 LANCEREVOX.transform.FindChild("door_r").renderer.material.color = UnityEngine.Color.red;
                             }
                            else if(LANCEREVOX.name == "2")
                             {
                                LANCEREVOX.transform.FindChild("body").renderer.material.color = UnityEngine.Color.yellow;
                                LANCEREVOX.transform.FindChild("door_r").renderer.material.color = UnityEngine.Color.yellow;
                             }
                             else if(LANCEREVOX.name == "3")
                             {
                                 LANCEREVOX.transform.FindChild("body").renderer.material.color = UnityEngine.Color.black;
                                 LANCEREVOX.transform.FindChild("door_r").renderer.material.color = UnityEngine.Color.black;
                             }
                              else if(LANCEREVOX.name == "4")
                             {
                                 LANCEREVOX.transform.FindChild("body").renderer.material.color = UnityEngine.Color.blue;
                                 LANCEREVOX.transform.FindChild("door_r").renderer.material.color = UnityEngine.Color.blue;
                             }
                             else
                             {
                                 LANCEREVOX.transform.FindChild("body").renderer.material.color = UnityEngine.Color.white;
                                 LANCEREVOX.transform.FindChild("door_r").renderer.material.color = UnityEngine.Color.white;
                             }    
                      
                      var xpos2 = UnityEngine.Random.Range(maxx,minx);
	                  var ypos2 = 8.96853f;
                      var zpos2 = UnityEngine.Random.Range(generatedpath.transform.position.z, generatedpath.transform.position.z + 20007.84f);
            
             }
    }
       virtual public System.Collections.IEnumerator OnTriggerExit(UnityEngine.Collider others1)
    {
     // flag is always true, so each check below is just "displaypoint is true". displaypoint stays
     // false while a bonus message is showing. Another near miss during that 0.5 s or 1 s window
     // earns nothing.
     var flag = true ;  
      if(others1.transform.name == "pathcollider") 
        {
          // This removes every tagged car at or behind the collider being left, so traffic does
          // not pile up behind the rider.
          var gos2 = UnityEngine.GameObject.FindGameObjectsWithTag("LANCEREVOX");
		for (int i2 = 0; i2 < gos2.Length;i2++)						
		 if (gos2[i2] != null) 		
		if(gos2[i2].transform.position.z <= others1.transform.position.z)
        UnityEngine.Object.Destroy(gos2[i2].gameObject);
        
            // This destroys the parent of the collider, which is the whole road piece the rider
            // has just passed.
            UnityEngine.Object.Destroy(others1.transform.parent.gameObject);
        }
        
        
        
        // Near-miss bonuses are only awarded before a crash.
        if(isaccident==false)
        {        
        if (others1.transform.tag == "point1")
        {   
            point = 5;  
            if (displaypoint == flag)
            {//display bonus point     
                UnityEngine.MonoBehaviour.print(" \n\nponit 1 is called");     
                displaypoint = false;
                 UnityEngine.GameObject.Find("CoinSound").audio.Play();
                (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text = "+5 Closecall";
                    int currentscore = int.Parse((UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text);
                    int newscore = currentscore + 5;
                   (UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text =  newscore.ToString();
                // The +5 message clears after half a second, while the +10 and +20 messages wait a
                // full second.
                yield return new UnityEngine.WaitForSeconds(0.5f);
               (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =   string.Empty;
                displaypoint = true;
            }
        }
        if (others1.transform.tag == "point2")
        {   point = 10;       
            if (displaypoint == flag)
            {//display bonus point     
               
                displaypoint = false;
                 UnityEngine.GameObject.Find("CoinSound").audio.Play();
                (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text = "+10 Closecall";
                int currentscore = int.Parse((UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text);
                int newscore = currentscore + 10;
                (UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text =  newscore.ToString();
                yield return new UnityEngine.WaitForSeconds(1.0f);
                (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =   string.Empty;
                displaypoint = true;
            }
        }
        if (others1.transform.tag == "point3")
        {   point = 20;     
            if (displaypoint == flag)
            {//display bonus point     
              displaypoint = false;  
               UnityEngine.GameObject.Find("CoinSound").audio.Play();
                (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text = "+20 Closecall";
                 int currentscore = int.Parse((UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text);
                    int newscore = currentscore + 20;
                    (UnityEngine.GameObject.Find("scorelbl")as UnityEngine.GameObject).guiText.text =  newscore.ToString();
                yield return new UnityEngine.WaitForSeconds(1.0f);                
                (UnityEngine.GameObject.Find("pointlbl")as UnityEngine.GameObject).guiText.text =   string.Empty;
                displaypoint = true;
            }
        }
        }
       
    }
    /// <summary>
    /// This deactivates the tyre objects and then stops any of their three wheel animations still
    /// playing.
    /// </summary>
    public virtual void callend (){
          UnityEngine.GameObject[] gos;
       	gos = UnityEngine.GameObject.FindGameObjectsWithTag("tyrebk"); 
		for (int index = 0; index < gos.Length; index++)						
		 if (gos[index] != null) 		
		 {
		 gos[index].SetActiveRecursively(false); 
		 if(gos[index].animation.IsPlaying("suzukitire"))
		   gos[index].animation.Stop("suzukitire");
		    if(gos[index].animation.IsPlaying("suzukitireright"))
		   gos[index].animation.Stop("suzukitireright");
		    if(gos[index].animation.IsPlaying("suzukitireleft"))
		   gos[index].animation.Stop("suzukitireleft");
		 }
    }
     public virtual void Main (){}
}
