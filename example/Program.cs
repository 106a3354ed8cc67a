/*
 * Drives AudioPlayer, SoundClip and LoopingSoundClip on separate sources, printing each source's
 * state after every call, then unlocks the command-line names in a new PlayerProgress and prints
 * them.
 */
#:project ../src/Game.csproj
// Does the engine's part and prints each source.
using DG.Tweening;
using UnityEngine;

AudioClip[] clips = { new(), new(), new(), new() };
// A source whose clip is not in clips prints index -1.
void Print(string _step, AudioSource _source) => System.Console.WriteLine($"{_step}: clip {System.Array.IndexOf(clips, _source.clip)} loop {_source.loop} volume {_source.volume} pitch {_source.pitch} playing {_source.isPlaying}");

AudioSource music = new AudioSource();
AudioPlayer player = new AudioPlayer { soundData = new SoundData { clip = clips[0], isLoop = true, volume = 0.8f, pitch = 1f } };
player.SetSource(music);
player.Play();
Print("Play", music);
player.Pause();
Print("Pause", music);
player.Resume();
Print("Resume", music);
// Only clip is set, so isLoop is false and loop turns off.
player.SetSoundData(new SoundData { clip = clips[1] });
Print("SetSoundData", music);
player.StopSmooth();
// Four tween steps of 100, printed after each to show the fade.
for (int second = 100; second <= 400; second += 100)
{
	DOTween.Advance(100f);
	Print($"StopSmooth, {second} s", music);
}

SoundClip hit = new SoundClip { clip = clips[2], volume = 0.5f, pitch = 1.5f };
AudioSource effects = new AudioSource();
hit.SetSource(effects);
hit.Play();
Print("SoundClip.Play", effects);
LoopingSoundClip wind = new LoopingSoundClip { clip = clips[3], volume = 0.3f, pitch = 1f };
AudioSource ambience = new AudioSource();
wind.SetSource(ambience);
wind.Play();
Print("LoopingSoundClip.Play", ambience);
wind.Stop();
Print("LoopingSoundClip.Stop", ambience);

PlayerProgress progress = new PlayerProgress();
// A name already unlocked is appended again.
foreach (string name in args)
{
	progress.UnlockNewCharacter(name);
}
System.Console.WriteLine("Unlocked: " + string.Join(", ", progress.unlockCharacter));
