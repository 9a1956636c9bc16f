/*
 * Drives an unstarted host with scripted commands ("tap", "drag", "wait") against widgets on
 * Futile's stage, then checks the resulting Preferences values or the captured stderr text. Each
 * test calls NewHost before creating its widgets.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ToolkitTests
{
	// a host (not started) with Futile, the UI constants and the behaviour's sound player (Preferences pushes volumes to it)
	static HostPlayer NewHost()
	{
		// A new GUID file name under the temp folder gives each host its own preferences file
		// path.
		HostPlayer host = new HostPlayer(800, 480, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs"));
		Futile.instance.Init(new FutileParams(true, true, true, true));
		UIConstants.Init();
		EighthContinentBehaviour.INSTANCE = new EighthContinentBehaviour();
		EighthContinentBehaviour.INSTANCE.soundPlayer = new SoundPlayer();
		return host;
	}

	[Fact]
	public void AButtonUnderTheDialogBackdropGetsNoTapWhileTheBackdropIsVisible()
	{
		HostPlayer host = NewHost();
		int releases = 0;
		Button pageButton = new ChangeColorButton("option_button", Color.white, Color.black);
		pageButton.SignalRelease += b => releases++;
		Futile.stage.AddChild(pageButton);
		Button backdrop = new ChangeElementButton("dialog_layer_background", "dialog_layer_background");
		// Scaled up and added after the page button, the backdrop covers point 0,0 above it.
		backdrop.scale = 300;
		Futile.stage.AddChild(backdrop);

		host.Execute("tap 0 0");
		Assert.Equal(0, releases);
		// With the backdrop hidden, the same tap reaches the page button.
		backdrop.isVisible = false;
		host.Execute("tap 0 0");
		Assert.Equal(1, releases);
	}

	[Fact]
	public void MuteMusicCheckboxFlipsItsPreferenceOnEachTap()
	{
		HostPlayer host = NewHost();
		Futile.stage.AddChild(new MuteMusicCheckboxPagelet());

		// The first tap sets mute and the second clears it.
		host.Execute("tap 0 0");
		Assert.True(Preferences.IsMuteMusic());
		host.Execute("tap 0 0");
		Assert.False(Preferences.IsMuteMusic());
	}

	[Fact]
	public void MusicVolumeSliderFollowsADragAndStopsAtItsEnd()
	{
		HostPlayer host = NewHost();
		Futile.stage.AddChild(new MusicVolumeSliderPagelet());

		// the track runs from x -260 (0) to 260 (1)
		host.Execute("drag -260 0 130 0");
		// Going by the track comment, ending at x 130 gives (130 + 260) / 520 = 0.75.
		Assert.Equal(0.75f, Preferences.GetMusicVolume(), 3);
		host.Execute("drag 0 0 290 0");
		// x 290 is past the track end at 260, so the volume stops at 1.
		Assert.Equal(1f, Preferences.GetMusicVolume(), 3);
	}

	[Fact]
	public void PageTurnAnimationRadioGroupSelectsTheTappedOption()
	{
		HostPlayer host = NewHost();
		RadioButtonGroupPagelet radio = new PageTurnAnimationRadioButtonGroupPagelet();
		radio.SetConfigParameter("options", "Fast;Slow;None");
		Futile.stage.AddChild(radio);

		// The tap is addressed by the option label; "None" is the third entry in the options
		// string.
		host.Execute("tap None");
		Assert.Equal(Preferences.PAGE_TURN_ANIMATION_NONE, Preferences.GetPageTurnAnimation());
	}

	[Fact]
	public void ADelayedSoundEffectPlaysOnlyAfterItsDelayAndACancelledOneNever()
	{
		HostPlayer host = NewHost();
		SoundPlayer soundPlayer = EighthContinentBehaviour.INSTANCE.soundPlayer;
		StringWriter device = new StringWriter();
		TextWriter stderr = Console.Error;
		// Sound playback is checked through stderr, so stderr goes to a StringWriter until the
		// finally block restores it.
		Console.SetError(device);
		try
		{
			soundPlayer.PlaySoundEffectDelayed("sounds/coins", 1f);
			host.Execute("wait 0.8");
			Assert.DoesNotContain("play sounds/coins", device.ToString());
			// 0.8 + 0.4 = 1.2 seconds have now passed, beyond the 1-second delay.
			host.Execute("wait 0.4");
			Assert.Contains("play sounds/coins", device.ToString());

			soundPlayer.PlaySoundEffectDelayed("sounds/elevator_bell", 0.5f);
			// Cancelling before any wait means the 0.5-second sound never comes due.
			soundPlayer.CancelAllDelayed();
			host.Execute("wait 2");
			Assert.DoesNotContain("elevator_bell", device.ToString());
		}
		finally
		{
			Console.SetError(stderr);
		}
	}
}
