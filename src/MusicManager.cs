using UnityEngine;

/// <summary>
/// Plays the menu music on the scene object named "MusicManager".
/// </summary>
public class MusicManager : MonoBehaviour {

	public AudioClip MainMenuClip;

	private AudioSource _audioSource;

	void Awake(){
		_audioSource = this.GetComponent<AudioSource>();
	}

	/// <summary>
	/// Does nothing while the menu clip is already playing, so the music does not restart.
	/// </summary>
	public void PlayMainMenu(){
		if(_audioSource.clip == MainMenuClip && _audioSource.isPlaying)return;
		_audioSource.clip = MainMenuClip;
		_audioSource.Play();
	}
}
