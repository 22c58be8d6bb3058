/// <summary>
/// An empty MonoBehaviour: no fields, and Main does nothing.
/// </summary>
[System.Serializable]
public class J_EasyTouchTemplate :  UnityEngine.MonoBehaviour
{
        public  J_EasyTouchTemplate (){}
    public virtual void  Main (){}
}
