/*
 * Stops this object's AudioSource, or plays CompleteSound once on it.
 */
using UnityEngine;

public class Soundmanager : MonoBehaviour {

	public AudioClip CompleteSound;

	public void StopSound ()
	{
		GetComponent<AudioSource>().Stop();
	}

	public void PlayCompleteSound ()
	{
		GetComponent<AudioSource>().PlayOneShot(CompleteSound);
	}
}
