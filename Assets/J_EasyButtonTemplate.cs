/// <summary>
/// An empty MonoBehaviour: its constructor and Main do nothing.
/// </summary>
[System.Serializable]
public class J_EasyButtonTemplate :  UnityEngine.MonoBehaviour
{    
    public  J_EasyButtonTemplate (){}
    public virtual void  Main (){}
}
