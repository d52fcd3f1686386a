// Stand-in for UnityEngine.AudioSource: prints what would play or stop.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public float volume = 1f;
		public bool mute;
		public bool playOnAwake = true;
		public float pitch = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			// isPlaying stays true until Stop; Unity clears it when a non-looping clip ends.
			isPlaying = true;
			Engine.Out.WriteLine("sound: play " + (clip == null ? "-" : clip.name) + (loop ? " loop" : "") + (mute ? " muted" : ""));
		}

		public void PlayOneShot(AudioClip c)
		{
			Engine.Out.WriteLine("sound: se " + c.name);
		}

		public void Stop()
		{
			if (!isPlaying)
				return;
			isPlaying = false;
			Engine.Out.WriteLine("sound: stop " + (clip == null ? "-" : clip.name));
		}
	}
}
