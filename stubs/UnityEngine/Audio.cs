// Stand-in for UnityEngine.AudioClip and AudioSource, the sound device: it plays nothing and writes one line to standard error
// for each sound it starts or stops ("sound: play <clip>", "sound: stop <clip>"). A clip whose file is missing is silent (length 0).
using System.IO;

namespace UnityEngine {
	public class AudioClip : Object {
		public float length { get; private set; }

		internal static AudioClip Load(string basePath, string path) {
			// the stand-in reads no audio data: a present file gives a clip of unknown length that plays until stopped
			bool present = false;
			foreach (string ext in new[] { ".wav", ".ogg", ".mp3" }) present |= File.Exists(Path.Combine(basePath, path + ext));
			return new AudioClip { name = path, length = present ? float.PositiveInfinity : 0f };
		}
	}

	public class AudioSource : Object {
		float volumeValue = 1f;
		bool playing;
		float startTime;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float volume { get => volumeValue; set => volumeValue = Mathf.Clamp01(value); }
		public bool isPlaying => playing && clip != null && (loop || Time.time - startTime < clip.length);

		public void Play() {
			if (clip == null) return;
			if (isPlaying) Stop();
			playing = true;
			startTime = Time.time;
			System.Console.Error.WriteLine("sound: play " + clip.name + (loop ? " (loop)" : ""));
		}

		public void PlayOneShot(AudioClip oneShot, float volumeScale = 1f) {
			if (oneShot != null) System.Console.Error.WriteLine("sound: play " + oneShot.name);
		}

		public void Stop() {
			if (!isPlaying) { playing = false; return; }
			playing = false;
			System.Console.Error.WriteLine("sound: stop " + clip.name);
		}
	}
}
