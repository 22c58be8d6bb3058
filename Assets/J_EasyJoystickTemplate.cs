/// <summary>
/// An empty MonoBehaviour whose constructor and Main have no code.
/// </summary>
[System.Serializable]
public class J_EasyJoystickTemplate :  UnityEngine.MonoBehaviour
{  
   public  J_EasyJoystickTemplate (){}
    public virtual void  Main (){}
}
