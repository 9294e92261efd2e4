/*
 * Plays a clip, loaded from Resources by its enum name, through one AudioSource that is created on
 * the first call.
 */
using UnityEngine;

public enum AUDIO_NAME { Music_Menu }

public class AudioController {
	static AudioSource source;

	public static void playSound(AUDIO_NAME name)
	{
		if (source == null) {
			source = new GameObject("AudioController").AddComponent<AudioSource>();
		}
		source.clip = Resources.Load(name.ToString()) as AudioClip;
		source.Play();
	}
}
