/*
 * Records which resource is lacking, then activates the popup and passes the previous menu.
 */
using UnityEngine;

public class NotEnoughResourcePopup : MenuElement {

	public ResourceType resourceType;

	public void Show(ResourceType resourceType, MenuBase prevMenu)
	{
		   this.resourceType = resourceType;

		menuBase.Activate(prevMenu, false, false);
	}

}
