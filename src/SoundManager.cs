/*
 * Stores volume and mute values only; Awake publishes each awakened instance through the static
 * field, so the latest one wins.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public static SoundManager instance;

	public int sFXVolume;
	public int musicVolume;
	public bool mute;

	void Awake()
	{
		instance = this;
	}

	public void ChangeVolume(int sfx, int music)
	{
		sFXVolume = sfx;
		musicVolume = music;
	}

	public void MuteOnOff(bool m)
	{
		mute = m;
	}
}
