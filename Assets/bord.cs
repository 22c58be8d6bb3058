[System.Serializable]
public class bord :  UnityEngine.MonoBehaviour
{
    public  int type = 0;   //set value 1 for left and 2 for right
    private  UnityEngine.Camera cam ;
     public bord(){}
    public virtual void  Start (){
        // ScreenToWorldPoint with z = 8 places the object 8 units in front of the camera. Screen
        // (0,0) is the bottom-left corner, and Screen.width is the right edge.
        cam = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera").camera;
        if(type == 1)    //on left of screen
        transform.position = cam.ScreenToWorldPoint ( new UnityEngine.Vector3(0,0,8)) ;
        else if(type == 2)  //on right of screen
        transform.position = cam.ScreenToWorldPoint ( new UnityEngine.Vector3(UnityEngine.Screen.width,0,8)) ;
    }
    public virtual void  Main (){    

    }
}
