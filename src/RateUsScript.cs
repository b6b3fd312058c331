/*
 * Handles the two buttons of a rating dialog: both play the click sound, hide the dialog and show
 * the play, rate and collection objects again, and likeit also opens the store page and records
 * that the user rated.
 */
using System;
[System.Serializable]
public class RateUsScript : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void notnow()
	{
		UnityEngine.GameObject.Find("btnclicksound").audio.Play();
		RateDialog.SetActive(false);
		Play.SetActive(true);
		RateBtn.SetActive(true);
		Collection.SetActive(true);
	}

	public virtual void likeit()
	{
		UnityEngine.GameObject.Find("btnclicksound").audio.Play();
		RateDialog.SetActive(false);
		Play.SetActive(true);
		RateBtn.SetActive(true);
		Collection.SetActive(true);
		UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app");
		// Stores 1 under AlreadyRated in PlayerPrefs, which keeps it across app restarts.
		UnityEngine.PlayerPrefs.SetInt("AlreadyRated",1);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	public UnityEngine.GameObject Play;
	public UnityEngine.GameObject RateBtn;
	public UnityEngine.GameObject Collection;
	public UnityEngine.GameObject RateDialog;
}
