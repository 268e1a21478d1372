using UnityEngine;

public class MenuElement : MonoBehaviour
{
	protected MenuBase menuBase
	{
		get { return Utils.GameObjectUtils.FindComponentInParent<MenuBase>(transform); }
	}
}
