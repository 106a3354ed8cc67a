/*
 * Serializable clip, loop flag, volume and pitch an AudioPlayer applies to its source.
 */
using System;
using UnityEngine;

[Serializable]
public class SoundData
{
	public AudioClip clip;

	public bool isLoop;

	public float volume;

	public float pitch;
}
