using UnityEngine;

/// <summary>
/// Plays the clip of a SoundPlay, indexed by its value.
/// </summary>
public class soundController : MonoBehaviour {

	public static soundController Instance;
	public AudioClip[] clips;

	void Awake () {
		Instance = this;
	}

	public void playSound(SoundPlay sound)
	{
		GetComponent<AudioSource>().PlayOneShot(clips[(int)sound]);
	}
}
