using UnityEngine;

public enum AudioChannelType
{
	UI_Menu
}

namespace Utils
{
	public static class AudioUtils
	{
		public static void PlayOneShot(AudioClip clip, AudioChannelType channelType)
		{
			NGUITools.PlaySound(clip);
		}
	}
}
