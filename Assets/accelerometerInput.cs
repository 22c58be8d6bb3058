/*
 * Moves the object along x by tilt times 20 and the main camera by tilt times 8, and shows the
 * tilt on a label.
 */
using UnityEngine;

public class accelerometerInput : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	if(Input.acceleration.x<0)
		{
			
			// A tilt is blocked only past its own edge: at x=540 a left tilt does nothing, but a
			// right tilt still moves.
			if(transform.position.x>=550){
				transform.Translate(Input.acceleration.x*20, 0, 0);
				GameObject.Find("Main Camera").transform.Translate(Input.acceleration.x*8,0,0);
						GameObject.Find("acclbl").guiText.text=Input.acceleration.x+ "";
		}
		}
		if(Input.acceleration.x>0)
		{
			
			if(transform.position.x<=1400){
				transform.Translate(Input.acceleration.x*20,0,0);
				GameObject.Find("Main Camera").transform.Translate(Input.acceleration.x*8,0,0);
					GameObject.Find("acclbl").guiText.text=Input.acceleration.x+ "";
		}
		}
		
	
	}
}
