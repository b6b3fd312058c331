// Does the scene's part: makes the objects, sets the scripts going and clicks the rate-us buttons.
using System;
using UnityEngine;

public static class Example
{
	public static void Main()
	{
		GameObject rider = new GameObject("horse-with-rider");
		Radarmovement radar = new GameObject("radar").AddComponent<Radarmovement>();
		rotateScript spinner = new GameObject("spinner").AddComponent<rotateScript>();
		// Start is called by hand because AddComponent here only builds the component and shares
		// the object's transform.
		radar.Start();
		spinner.Start();
		for (int frame = 0; frame < 3; frame++)
		{
			// The rider moves 10 units along x per frame (x = 0, 10, 20), so each Update sees a
			// new rider position.
			rider.transform.position = new Vector3(10 * frame, 2, 5);
			radar.Update();
			spinner.Update();
			// A pure Y turn by t has Y = sin(t/2) and W = cos(t/2), so Atan2 gives t/2 in radians
			// and times 360/π gives t in degrees.
			float degrees = MathF.Atan2(spinner.transform.rotation.Y, spinner.transform.rotation.W) * 360 / MathF.PI;
			Console.WriteLine("rider " + rider.transform.position + ", radar " + radar.transform.position + ", spinner " + degrees.ToString("0.#") + " degrees about Y");
		}
		RateUsScript rate = CreateRateUs();
		// The tests expect notnow to leave AlreadyRated at 0 and likeit to set it to 1.
		rate.notnow();
		rate.likeit();
		Console.WriteLine("dialog shown: " + rate.RateDialog.activeSelf + ", AlreadyRated " + PlayerPrefs.GetInt("AlreadyRated"));
	}

	public static RateUsScript CreateRateUs()
	{
		// The tests find this object by name and expect its AudioSource to be playing after
		// notnow.
		new GameObject("btnclicksound").audio = new AudioSource();
		RateUsScript rate = new GameObject("rate").AddComponent<RateUsScript>();
		rate.Play = new GameObject("Play");
		rate.RateBtn = new GameObject("RateBtn");
		rate.Collection = new GameObject("Collection");
		rate.RateDialog = new GameObject("RateDialog");
		return rate;
	}
}
