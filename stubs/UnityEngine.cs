// Stand-in for the Unity engine: only the audio types the scripts use. It plays no sound.
namespace UnityEngine
{
	public class AudioClip
	{
	}

	public class AudioSource
	{
		public AudioClip clip;

		public bool loop;

		public float volume = 1f;

		public float pitch = 1f;

		private bool paused;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			this.isPlaying = true;
			this.paused = false;
		}

		public void Stop()
		{
			this.isPlaying = false;
			this.paused = false;
		}

		public void Pause()
		{
			this.paused |= this.isPlaying;
			this.isPlaying = false;
		}

		public void UnPause()
		{
			this.isPlaying |= this.paused;
			this.paused = false;
		}
	}
}
