/// <summary>
/// Runs an endless-road bike game: each frame it moves the bike, the frontbuild object and the
/// traffic cars forward, while trigger events change the score and spawn or remove road pieces.
/// When the bike enters a pathcollider trigger, it places a new path prefab ahead and one randomly
/// coloured car whose name sets that car's speed in Update. Leaving that trigger destroys the
/// passed path and the cars behind it. The score lives only as text in the scorelbl GUIText, raised
/// by coins and by close-call tags on exit. A hit on Collidercar sets isaccident, which halts bike
/// movement and bonuses, saves the high and total scores to PlayerPrefs and loads MenuScene.
/// </summary>
[System.Serializable]
public class bikescript :  UnityEngine.MonoBehaviour
{
    public  UnityEngine.GameObject pathtogenerate;
    public UnityEngine.GameObject cartogenerate;
    public  UnityEngine.GameObject cartogenerate2;
    /// <summary>
    /// Units per second that the bike and frontbuild advance; the speed label shows a tenth of it,
    /// so the default 4000 reads as 400.
    /// </summary>
    public  float movespeed = 4000;
    /// <summary>
    /// Set only by the first Collidercar hit. Once true, Update stops moving the bike,
    /// OnTriggerEnter ignores further car hits and OnTriggerExit awards no close calls.
    /// </summary>
    public  bool isaccident;
    /// <summary>
    /// Value of the most recent close-call tag exited (5, 10 or 20); it is set even when
    /// displaypoint blocks the award, and this class never reads it.
    /// </summary>
    public  int point;
    /// <summary>
    /// Starts true, so the first close call of a run is always shown.
    /// </summary>
    public  bool displaypoint = true;
    public  UnityEngine.AudioClip coinsound;
    public  int totalcoin;
    public  UnityEngine.GameObject cointogenerate;   
    /// <summary>
    /// X bounds of the road strip where spawned cars are placed; minx is the lower bound passed
    /// first to Random.Range.
    /// </summary>
    private  float maxx = -1931.877f;
    private  float minx = -2064.506f;
           public bikescript(){}
    public virtual void Start (){   
        // Hides the Flame child and all its descendants at start.
        transform.FindChild("Flame").transform.gameObject.SetActiveRecursively(false);        
        // GetInt returns 0 when selectedlevel was never saved, which falls to the red branch:
        // level 1 gives blue, 2 gives yellow, and any other value gives red on the third material
        // of SuzukiBody.
        int currentselectedlevel = UnityEngine.PlayerPrefs.GetInt("selectedlevel");
        if(currentselectedlevel==1)
        UnityEngine.GameObject.Find("Bike_Suzuki_Katana").transform.FindChild("SuzukiBody").renderer.materials[2].color= UnityEngine.Color.blue;
	     else if(currentselectedlevel ==2)
	     UnityEngine.GameObject.Find("Bike_Suzuki_Katana").transform.FindChild("SuzukiBody").renderer.materials[2].color= UnityEngine.Color.yellow;
	     else
	     UnityEngine.GameObject.Find("Bike_Suzuki_Katana").transform.FindChild("SuzukiBody").renderer.materials[2].color= UnityEngine.Color.red;
    }
    public virtual void Update (){
        // Read every frame, so a change to ismute elsewhere takes effect at once; only the value 1
        // pauses audio, and any other value, including a missing key (0), resumes it.
        int mute = UnityEngine.PlayerPrefs.GetInt("ismute");
        if(mute == 1)
        UnityEngine.AudioListener.pause = true;
        else
        UnityEngine.AudioListener.pause = false;
        if(isaccident == false)
        {
	        // Example: movespeed 4000 shows "400", and the bike then covers deltaTime times
	        // movespeed units, about 66.7 at 60 frames per second.
	        var shownspeed= this.movespeed/10;  
	       UnityEngine.GameObject.Find("speedlbl").guiText.text = shownspeed.ToString();   
            transform.Translate(transform.forward * UnityEngine.Time.deltaTime * this.movespeed);
            // frontbuild is moved the same distance as the bike, so the gap between them stays
            // fixed.
            UnityEngine.GameObject.Find("frontbuild").transform.Translate(UnityEngine.GameObject.Find("frontbuild").transform.forward * UnityEngine.Time.deltaTime * this.movespeed);
        }
        
        
        UnityEngine.GameObject[] gos;
       	// Traffic cars share the LANCEREVOX tag, and their speed comes from their name: LANCEREVOX
       	// and "5" at 500, "1" and "4" at 400, "2" at 300, "3" at 200 units per second; "coin" does
       	// not move. This loop sits outside the isaccident check, so cars keep moving after a
       	// crash.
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
      /// Unity runs this as a coroutine because it returns IEnumerator, so the waits below pause
      /// only this handler and not the frame. The name checks are separate ifs, so after the coin
      /// wait control still reaches the later checks.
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
           
            // The score is kept only as label text; int.Parse throws FormatException if scorelbl
            // does not hold an integer.
            int currentscore = int.Parse(UnityEngine.GameObject.Find("scorelbl").guiText.text);
            int newscore = currentscore + 1;
            UnityEngine.GameObject.Find("scorelbl").guiText.text =  newscore.ToString();
            yield return new UnityEngine.WaitForSeconds(1);
            
        }
        if(others.transform.name == "Collidercar" && isaccident == false)
        {
            // Set before the first wait, so a second car trigger during the one-second crash
            // animation is ignored.
            isaccident = true;
            UnityEngine.GameObject.Find("CrashSound").audio.Play();
            UnityEngine.GameObject.Find("bikeSound").audio.Stop();
            transform.animation.Play("bikecollide");
            // Lets the bikecollide animation and the crash sound play for one second before the
            // scores are saved and the scene changes.
            yield return new UnityEngine.WaitForSeconds(1.0f);
            int highscore = UnityEngine.PlayerPrefs.GetInt ("HighScore");
	     int currentscore = int.Parse(UnityEngine.GameObject.Find("scorelbl").guiText.text);
	     // The comparison is strictly greater, so matching the stored best does not flag a new
	     // high score; IsHighScore is set to 1 here and never reset in this class.
	     if(currentscore > highscore){
	     UnityEngine.PlayerPrefs.SetInt("IsHighScore",1);
	     UnityEngine.PlayerPrefs.SetInt("HighScore",currentscore);
	     }
	     int OldTotalScore =UnityEngine.PlayerPrefs.GetInt ("TotalScore");
	     // Each crash adds the run's score to the stored total, e.g. 1200 stored plus 35 this run
	     // saves 1235.
	     int NewTotalScore = OldTotalScore + currentscore;
	     UnityEngine.PlayerPrefs.SetInt ("TotalScore", NewTotalScore);
	        UnityEngine.Application.LoadLevel("MenuScene");
            callend();
        }
         if(others.transform.name == "Terrain")
        {
           
        }
        
        
             if(others.transform.name == "pathcollider")
             {
           
           // The new path starts 1315 units (1270 + 45) past the trigger's z, at x 0 and y 0 with
           // no rotation; a trigger at z 2000 spawns the path at z 3315.
           UnityEngine.GameObject  generatedpath =  UnityEngine.MonoBehaviour.Instantiate(pathtogenerate,new UnityEngine.Vector3(0,0,others.transform.position.z + 1270 +45),UnityEngine.Quaternion.Euler(0,0,0)) as UnityEngine.GameObject;    
                     
                     // The float overload of Random.Range returns a value between its two bounds.
                     // Here that is between -2064.506 and -1931.877.
                     var xpos = UnityEngine.Random.Range(minx,maxx);
	                  var ypos = -0.02980614f;
                      // The car lands between 100 units past the trigger and the new path's start,
                      // e.g. z 2100 to 3315 for a trigger at 2000.
                      var zpos = UnityEngine.Random.Range(others.transform.position.z + 100, others.transform.position.z + 1270 +45);
                     int rndno;
                    UnityEngine.GameObject  LANCEREVOX =  UnityEngine.MonoBehaviour.Instantiate(cartogenerate2,new UnityEngine.Vector3(xpos,ypos,zpos),UnityEngine.Quaternion.Euler(0,0,0)) as UnityEngine.GameObject;   
                             // The int overload of Random.Range excludes its upper bound, so rndno
                             // is 1 to 4; the name also serves as the speed key read in Update.
                             rndno = UnityEngine.Random.Range(1,5);
                             LANCEREVOX.name = rndno.ToString();
                             // Body and door_r get the same colour: "1" red, "2" yellow, "3"
                             // black, "4" blue.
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
                      
                      var xpos2 = UnityEngine.Random.Range(minx,maxx);
	                  var ypos2 = 8.96853f;
                      var zpos2 = UnityEngine.Random.Range(generatedpath.transform.position.z, generatedpath.transform.position.z + 20007.84f);
            
             }
    }
       virtual public System.Collections.IEnumerator OnTriggerExit(UnityEngine.Collider others1)
    {
     // displaypoint stays
     // false while a bonus message is showing. Another near miss during that 0.5 s or 1 s window
     // earns nothing.
      if(others1.transform.name == "pathcollider") 
        {
          // Cleanup when the bike leaves a path trigger: every LANCEREVOX-tagged object at or
          // behind the trigger's z is destroyed, then the trigger's parent object is destroyed
          // along with the trigger.
          var gos2 = UnityEngine.GameObject.FindGameObjectsWithTag("LANCEREVOX");
		for (int i2 = 0; i2 < gos2.Length;i2++)						
		 if (gos2[i2] != null) 		
		if(gos2[i2].transform.position.z <= others1.transform.position.z)
        UnityEngine.Object.Destroy(gos2[i2].gameObject);
        
            UnityEngine.Object.Destroy(others1.transform.parent.gameObject);
        }
        
        
        
        if(isaccident==false)
        {        
        // Close-call tags point1, point2 and point3 add 5, 10 and 20 to the score and show their
        // label for 0.5, 1 and 1 seconds respectively.
        if (others1.transform.tag == "point1")
        {   
            point = 5;  
            if (displaypoint)
            {//display bonus point     
                UnityEngine.MonoBehaviour.print(" \n\nponit 1 is called");     
                displaypoint = false;
                 UnityEngine.GameObject.Find("CoinSound").audio.Play();
                UnityEngine.GameObject.Find("pointlbl").guiText.text = "+5 Closecall";
                    int currentscore = int.Parse(UnityEngine.GameObject.Find("scorelbl").guiText.text);
                    int newscore = currentscore + 5;
                   UnityEngine.GameObject.Find("scorelbl").guiText.text =  newscore.ToString();
                // The label is cleared and the gate reopened only after this wait ends.
                yield return new UnityEngine.WaitForSeconds(0.5f);
               UnityEngine.GameObject.Find("pointlbl").guiText.text =   string.Empty;
                displaypoint = true;
            }
        }
        if (others1.transform.tag == "point2")
        {   point = 10;       
            if (displaypoint)
            {//display bonus point     
               
                displaypoint = false;
                 UnityEngine.GameObject.Find("CoinSound").audio.Play();
                UnityEngine.GameObject.Find("pointlbl").guiText.text = "+10 Closecall";
                int currentscore = int.Parse(UnityEngine.GameObject.Find("scorelbl").guiText.text);
                int newscore = currentscore + 10;
                UnityEngine.GameObject.Find("scorelbl").guiText.text =  newscore.ToString();
                yield return new UnityEngine.WaitForSeconds(1.0f);
                UnityEngine.GameObject.Find("pointlbl").guiText.text =   string.Empty;
                displaypoint = true;
            }
        }
        if (others1.transform.tag == "point3")
        {   point = 20;     
            if (displaypoint)
            {//display bonus point     
              displaypoint = false;  
               UnityEngine.GameObject.Find("CoinSound").audio.Play();
                UnityEngine.GameObject.Find("pointlbl").guiText.text = "+20 Closecall";
                 int currentscore = int.Parse(UnityEngine.GameObject.Find("scorelbl").guiText.text);
                    int newscore = currentscore + 20;
                    UnityEngine.GameObject.Find("scorelbl").guiText.text =  newscore.ToString();
                yield return new UnityEngine.WaitForSeconds(1.0f);                
                UnityEngine.GameObject.Find("pointlbl").guiText.text =   string.Empty;
                displaypoint = true;
            }
        }
        }
       
    }
    /// <summary>
    /// Called after a crash: deactivates every tyrebk-tagged object and its children, and stops any
    /// of the three tire animations still marked as playing on it.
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
