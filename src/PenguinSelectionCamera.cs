/*
 * Singleton behaviour that registers itself on Awake, unregisters on destroy, and lets callers
 * switch its attached camera on or off.
 */
using UnityEngine;

public class PenguinSelectionCamera : Utils.SingletonBehaviour 
{
	public static PenguinSelectionCamera instance
	{
		get { return GetInstance<PenguinSelectionCamera>();	}
	}

	void Awake() 
	{
		RegisterInstance();
	}

    void OnDestroy()
    {
		RemoveInstance();
    }

	public void SetCameraEnabled(bool enabled)
	{
		// If no Camera is attached, the call does nothing.
		if(camera != null)
		{
			camera.enabled = enabled;
		}
	}
}
