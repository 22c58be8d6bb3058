/*
 * Logs the object's name at start, then pushes its rigidbody once along its forward axis.
 */
using UnityEngine;

[System.Serializable]
public class forcetest : MonoBehaviour {
	public virtual void Start () {
		print("start is" + transform.gameObject.name);
		// Because forward is unit length, the force has magnitude 100000.
		transform.rigidbody.AddForce(transform.forward * 100000);
	}
	
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}
}
