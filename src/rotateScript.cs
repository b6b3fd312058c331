/*
 * Spins this object 5 degrees about the y axis each frame, so its speed follows the frame rate.
 */
using System;
[System.Serializable]
public class rotateScript : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.Rotate(new UnityEngine.Vector3(0,5,0));
	}

	public virtual void Main()
	{
	}
}
