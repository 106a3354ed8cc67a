/*
 * Checks that SoundClip and LoopingSoundClip hand clip, volume and pitch to their source and play
 * it, with the looping one forcing loop on. Also checks that a new PlayerProgress starts with
 * default boosts and diamonds, a current login time and two characters.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void SoundClipGivesItsClipAndPlays()
	{
		AudioSource source = new AudioSource();
		SoundClip sound = new SoundClip { clip = new AudioClip(), volume = 0.3f, pitch = 0.9f };
		sound.SetSource(source);
		sound.Play();
		Assert.Same(sound.clip, source.clip);
		Assert.Equal((0.3f, 0.9f, false, true), (source.volume, source.pitch, source.loop, source.isPlaying));
	}

	[Fact]
	public void LoopingSoundClipForcesLoopPlaysAndStops()
	{
		AudioSource source = new AudioSource();
		LoopingSoundClip sound = new LoopingSoundClip { clip = new AudioClip(), volume = 0.4f, pitch = 1.1f };
		sound.SetSource(source);
		sound.Play();
		Assert.Same(sound.clip, source.clip);
		Assert.Equal((0.4f, 1.1f, true, true), (source.volume, source.pitch, source.loop, source.isPlaying));
		sound.Stop();
		Assert.False(source.isPlaying);
	}

	[Fact]
	public void NewSaveHoldsDefaultsAndUnlocksAsGiven()
	{
		PlayerProgress progress = new PlayerProgress();
		Assert.Equal((1, 1, 1, 20, 10), (progress.boostHp, progress.boostKi, progress.boostPower, progress.diamond, progress.dailyDiamondRemain));
		// A minute of slack, since lastLogin is set at construction, before Now is read here.
		Assert.InRange(progress.lastLogin, System.DateTime.Now.AddMinutes(-1), System.DateTime.Now);
		progress.UnlockNewCharacter("goku");
		// Unlocking a name already present adds it a second time.
		Assert.Equal(new[] { "goku", "frieza", "goku" }, progress.unlockCharacter);
	}
}
