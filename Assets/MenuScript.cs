/// <summary>
/// Main menu behaviour. On start it applies the saved mute flag, shows the saved points total in
/// the pointlbl label, and plays this object's own sound when the IsHighScore flag is 1. Because it
/// resets that flag to 0 at once, the sound plays on only one menu visit after the flag was set.
/// Its button methods play the shared btnselectsound click where they change scene or quit. Play
/// loads the level-select scene through a coroutine that first shows the large activity indicator
/// and waits a frame.
/// </summary>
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
        // A missing ismute key reads 0, so sound stays on until a 1 is saved.
        int mute = UnityEngine.PlayerPrefs.GetInt("ismute");
        if(mute == 1)
        UnityEngine.AudioListener.pause = true;
        else
        UnityEngine.AudioListener.pause = false;
        int currentscore = UnityEngine.PlayerPrefs.GetInt ("TotalScore");
        UnityEngine.GameObject.Find("pointlbl").guiText.text =  currentscore.ToString();    
        ishighscore =UnityEngine.PlayerPrefs.GetInt ("IsHighScore");
       if(ishighscore == 1){
        audio.Play();
         
            ishighscore= 0;
            UnityEngine.PlayerPrefs.SetInt("IsHighScore",0);
        }
       
    }
    public virtual void Update (){

    }
    public virtual void play ()  
    {
        UnityEngine.GameObject.Find("btnselectsound").audio.Play();
        StartCoroutine(LoadSelectLevel ());
    }
    public virtual void moregames (){     
   UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.moregames");
    }
    public virtual void quit (){
    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
    UnityEngine.Application.Quit();
    }
    public virtual void setting ()  
    {
    UnityEngine.GameObject.Find("btnselectsound").audio.Play();
    UnityEngine.Application.LoadLevel("finalsettings");
    }  
    public virtual void rate ()  
    {
    UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.rateapp");
    }  
    public virtual System.Collections.IEnumerator LoadSelectLevel (){
        UnityEngine.Handheld.SetActivityIndicatorStyle(UnityEngine.AndroidActivityIndicatorStyle.Large);
        UnityEngine.Handheld.StartActivityIndicator();
        yield return new UnityEngine.WaitForSeconds(0);
         UnityEngine.Application.LoadLevel("MenuSelectScene");  
    }
    public virtual void Main (){}
}
