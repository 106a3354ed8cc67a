/*
 * Serializable clip settings bound to an AudioSource by SetSource, which must run before Play and
 * leaves the source's loop flag unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundClip
{
	public AudioClip clip;

	public float volume;

	public float pitch;

	private AudioSource source;

	public void SetSource(AudioSource _source)
	{
		this.source = _source;
		this.source.clip = this.clip;
	}

	public void Play()
	{
		this.source.volume = this.volume;
		this.source.pitch = this.pitch;
		this.source.Play();
	}
}
