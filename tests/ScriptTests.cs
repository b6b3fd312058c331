/*
 * Checks the three scene scripts against the UnityEngine stubs: the radar should take the rider's
 * position, raised 60 in y, and its rotation; the spinner should turn 5 degrees about Y per
 * Update; and the rate dialog's two buttons should close it, restore the hidden buttons, play the
 * click and store AlreadyRated.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void RadarSits60AboveTheRiderWithItsRotation()
	{
		GameObject rider = new GameObject("horse-with-rider");
		rider.transform.position = new Vector3(10, 2, 5);
		rider.transform.Rotate(new Vector3(0, 30, 0));
		Radarmovement radar = new GameObject("radar").AddComponent<Radarmovement>();
		radar.Start();
		radar.Update();
		// Expected is the rider's (10, 2, 5) with 60 added to y.
		Assert.Equal(new Vector3(10, 62, 5), radar.transform.position);
		Assert.Equal(rider.transform.rotation, radar.transform.rotation);
	}

	[Fact]
	public void SpinnerTurns5DegreesAFrameAboutY()
	{
		rotateScript spinner = new GameObject("spinner").AddComponent<rotateScript>();
		// Four Updates at 5 degrees each give the 20 expected below; the 2 passed to Equal is the
		// number of decimal places compared.
		for (int frame = 0; frame < 4; frame++)
		{
			spinner.Update();
		}
		var turned = spinner.transform.rotation;
		Assert.Equal(20, MathF.Atan2(turned.Y, turned.W) * 360 / MathF.PI, 2);
	}

	[Fact]
	public void NotNowStoresNothingAndLikeItStores1()
	{
		RateUsScript rate = Example.CreateRateUs();
		GameObject[] buttons = { rate.Play, rate.RateBtn, rate.Collection };
		// The buttons are switched off first, so the later check can show notnow turning each one
		// back on.
		Array.ForEach(buttons, button => button.SetActive(false));
		var output = new System.IO.StringWriter();
		// Output is captured because the stub's OpenURL only prints its URL, which the Contains
		// check reads.
		Console.SetOut(output);
		rate.notnow();
		Assert.True(GameObject.Find("btnclicksound").audio.isPlaying);
		Assert.False(rate.RateDialog.activeSelf);
		Assert.All(buttons, button => Assert.True(button.activeSelf));
		// PlayerPrefs is static and shared by every test in the run, so this 0 holds only if
		// nothing earlier stored the key.
		Assert.Equal(0, PlayerPrefs.GetInt("AlreadyRated"));
		rate.likeit();
		Assert.Contains("play.google.com", output.ToString());
		Assert.Equal(1, PlayerPrefs.GetInt("AlreadyRated"));
	}
}
