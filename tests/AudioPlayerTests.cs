/*
 * Checks AudioPlayer on one source, wired up with a looping clip at volume 0.5 and pitch 1.2.
 * Play, pause, resume and stop toggle isPlaying, and SetSoundData swaps clip and loop. StopSmooth
 * fades out until Play cancels it.
 */
using DG.Tweening;
using UnityEngine;
using Xunit;

/// <summary>
/// Holds every test that touches the DOTween stand-in's shared tween list.
/// </summary>
public class AudioPlayerTests
{
	private readonly AudioClip music = new AudioClip();

	private readonly AudioSource source = new AudioSource();

	private readonly AudioPlayer player = new AudioPlayer();

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts from this freshly wired
	/// player.
	/// </summary>
	public AudioPlayerTests()
	{
		this.player.soundData = new SoundData { clip = this.music, isLoop = true, volume = 0.5f, pitch = 1.2f };
		this.player.SetSource(this.source);
	}

	[Fact]
	public void PlaysPausesResumesAndStops()
	{
		// SetSource alone already copies clip and loop onto the source, before any Play.
		Assert.Same(this.music, this.source.clip);
		Assert.True(this.source.loop);
		this.player.Play();
		Assert.Equal((0.5f, 1.2f, true), (this.source.volume, this.source.pitch, this.source.isPlaying));
		this.player.Pause();
		Assert.False(this.source.isPlaying);
		this.player.Resume();
		Assert.True(this.source.isPlaying);
		this.player.Stop();
		Assert.False(this.source.isPlaying);
	}

	[Fact]
	public void SetSoundDataSwapsClipAndLoop()
	{
		AudioClip hit = new AudioClip();
		this.player.SetSoundData(new SoundData { clip = hit, isLoop = false });
		Assert.Same(hit, this.source.clip);
		Assert.False(this.source.loop);
	}

	[Fact]
	public void StopSmoothFadesOutAndPlayKillsTheFade()
	{
		this.player.Play();
		this.player.StopSmooth();
		// At 191 the volume has halved from 0.5 to 0.25 and the source still plays; by 391 it
		// reaches 0 and the source has stopped.
		DOTween.Advance(191f);
		Assert.Equal((0.25f, true), (this.source.volume, this.source.isPlaying));
		DOTween.Advance(200f);
		Assert.Equal((0f, false), (this.source.volume, this.source.isPlaying));
		// A second fade runs for 100, then Play must cancel it: 400 more leaves volume back at 0.5
		// and playing.
		this.player.StopSmooth();
		DOTween.Advance(100f);
		this.player.Play();
		DOTween.Advance(400f);
		Assert.Equal((0.5f, true), (this.source.volume, this.source.isPlaying));
	}
}
