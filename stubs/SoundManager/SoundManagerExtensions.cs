// Replacement for the sound manager asset (DigitalRuby.SoundManagerNamespace): plays one
// AudioSource at a time as the looping music track.
using UnityEngine;

namespace DigitalRuby.SoundManagerNamespace
{
	public static class SoundManagerExtensions
	{
		static AudioSource music;

		/// <summary>Plays the source looping as the music track; the track that played before stops.</summary>
		public static void PlayLoopingMusicManaged(this AudioSource source, float volumeScale, float fadeSeconds, bool persist)
		{
			if (music != null && music != source) music.Stop();
			music = source;
			source.loop = true;
			source.volume = volumeScale;
			source.Play();
		}

		public static void StopLoopingMusicManaged(this AudioSource source)
		{
			source.Stop();
			if (music == source) music = null;
		}
	}
}
