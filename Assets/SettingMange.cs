/*
 * Settings screen that stores a mute flag and a sensitivity in PlayerPrefs: Start loads the
 * sensitivity, OnGUI's sound toggle flips the saved ismute value, and Update reads it every frame
 * to pause or resume all audio.
 */
using UnityEngine;

public class SettingMange : MonoBehaviour {
	
	float sensitivity;
	public GUISkin myskin;
	public Texture2D Onbtn;
	public Texture2D Offbtn;
	public Texture2D backtexture;
	// Use this for initialization
	void Start () {
		sensitivity=PlayerPrefs.GetFloat("Sensitivity");
	// GetFloat returns 0 for a missing key, so a stored 0 is treated as unset and the default 20
	// is saved.
	if(sensitivity==0)
	{
		PlayerPrefs.SetFloat("Sensitivity", 20.0f);
		sensitivity=20f;
	}
	}
	
	// Update is called once per frame
	void Update () {
			int ismute=PlayerPrefs.GetInt("ismute");
			if(ismute==1){
				AudioListener.pause=true;
			}else{
				AudioListener.pause=false;
			}
		
	}
	
	void OnGUI()
	{
		GUI.skin=myskin;
		
	   
		if(GUI.Button(new Rect(Screen.width-200,Screen.height-80,150,40),backtexture)){
			PlayerPrefs.SetFloat("Sensitivity", sensitivity);
	        Application.LoadLevel("MenuScene");
		}
		
		GUI.Label(new Rect(80,Screen.height/2,120,100),"Sound");
		int ismute=PlayerPrefs.GetInt("ismute");
		if(ismute==0){
		if(GUI.Button(new Rect(160,Screen.height/2-10,60,60),Offbtn)){
				PlayerPrefs.SetInt("ismute",1);
				GameObject.Find("btnselectsound").audio.Play();
		}
		}else{
			  
			if(GUI.Button(new Rect(160,Screen.height/2-10,60,60),Onbtn)){
				PlayerPrefs.SetInt("ismute",0);
				GameObject.Find("btnselectsound").audio.Play();
			}
		}
		
	
	}
	
	void back()
	{
		Application.LoadLevel("MenuScene");
	}
}
