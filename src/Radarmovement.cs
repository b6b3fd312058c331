/*
 * Makes this object follow the object named horse-with-rider, which Start looks up, staying 60
 * units above it and copying its rotation.
 */
using System;
[System.Serializable]
public class Radarmovement : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Player = UnityEngine.GameObject.Find("horse-with-rider");
	}

	public virtual void Update()
	{
		// Only y is offset, so a player at (10, 0, 5) puts this object at (10, 60, 5).
		transform.position = new UnityEngine.Vector3(Player.transform.position.x,Player.transform.position.y + 60,Player.transform.position.z);
		transform.rotation = Player.transform.rotation;
	}

	public virtual void Main()
	{
	}

	private UnityEngine.GameObject Player;
}
