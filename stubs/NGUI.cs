// Stands in for NGUI: the widgets and helpers the menus call.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;

	public void MakePixelPerfect()
	{
	}
}

public static class NGUITools
{
	public static AudioClip lastPlayedSound;

	public static void PlaySound(AudioClip clip)
	{
		lastPlayedSound = clip;
	}

	public static Camera FindCameraForLayer(int layer)
	{
		return Camera.allCameras.Find(camera => camera.gameObject.layer == layer);
	}

	public static T AddChild<T>(GameObject parent) where T : Component, new()
	{
		GameObject child = new GameObject(typeof(T).Name);
		child.transform.parent = parent.transform;
		return child.AddComponent<T>();
	}
}
