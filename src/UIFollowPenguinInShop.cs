/*
 * Each frame, slides this UI element horizontally to line up with a world target. It maps the
 * target's viewport position under the main camera into the UI camera's world space, and only x is
 * taken, so y and z keep their starting values.
 */
using UnityEngine;

public class UIFollowPenguinInShop : MonoBehaviour
{	
	public Transform target;
	
	private Transform thisTransform;
	private Camera uiCamera;		
	private Vector3 newPosition;

	private void Start()
	{		
		uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
		thisTransform = transform;
		newPosition = thisTransform.position;
	}

	/// <summary>
	/// LateUpdate runs after all Update calls, so the target has already moved this frame.
	/// </summary>
	private void LateUpdate()
	{
		newPosition.x = WorldToPointOnCamera(target.position, uiCamera).x;
		
		thisTransform.position = newPosition;
	}
	
	private Vector3 WorldToPointOnCamera(Vector3 position, Camera camera)
	{
		Vector3 p = Camera.main.WorldToViewportPoint(position);
		
		// The z coordinate sets the distance from the camera in ViewportToWorldPoint; only x is
		// used, so 0 is enough.
		p.z = 0f;
		return camera.ViewportToWorldPoint(p);
	}
}
