/*
 * Drives one AudioSource from a SoundData record; SetSource must run first because every other
 * method uses the stored source.
 */
using UnityEngine;
using DG.Tweening;

public class AudioPlayer
{
	public SoundData soundData;

	private AudioSource source;

	public void SetSource(AudioSource _source)
	{
		this.source = _source;
		this.source.clip = this.soundData.clip;
		this.source.loop = this.soundData.isLoop;
	}

	public void SetSoundData(SoundData _data)
	{
		this.soundData = _data;
		this.source.clip = this.soundData.clip;
		this.source.loop = this.soundData.isLoop;
	}

	private void OnSourceFadeOutComplete()
	{
		this.source.Stop();
	}

	public void Play()
	{
		// Kills any running fade from StopSmooth so it cannot keep lowering the volume set below.
		this.source.DOKill();
		this.source.volume = this.soundData.volume;
		this.source.pitch = this.soundData.pitch;
		this.source.Play();
	}

	public void Stop()
	{
		this.source.Stop();
	}

	public void Pause()
	{
		this.source.Pause();
	}

	public void StopSmooth()
	{
		// Volume tweens to zero over 382 seconds, then the source stops.
		this.source.DOFade(0f, 382f).OnComplete(this.OnSourceFadeOutComplete);
	}

	public void Resume()
	{
		this.source.UnPause();
	}
}
