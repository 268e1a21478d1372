using UnityEngine;

namespace Utils
{
	public static class GameObjectUtils
	{
		public static T FindComponentInParent<T>(Transform transform) where T : Component
		{
			for(; transform != null; transform = transform.parent)
			{
				T component = transform.GetComponent<T>();
				if(component != null)
				{
					return component;
				}
			}
			return null;
		}

		public static void DestroyAllChildren(Transform transform)
		{
			while(transform.childCount > 0)
			{
				Object.Destroy(transform.GetChild(0).gameObject);
			}
		}
	}
}
