/*
 * Serializable clip settings for a looping AudioSource; call SetSource before Play or Stop.
 */
using System;
using UnityEngine;

[Serializable]
public class LoopingSoundClip
{
	public AudioClip clip;

	public float volume;

	public float pitch;

	private AudioSource source;

	public void SetSource(AudioSource _source)
	{
		this.source = _source;
		this.source.clip = this.clip;
		_source.loop = true;
	}

	public void Stop()
	{
		this.source.Stop();
	}

	public void Play()
	{
		// Volume and pitch are reapplied at each Play.
		this.source.volume = this.volume;
		this.source.pitch = this.pitch;
		this.source.Play();
	}
}
