using UnityEngine;

public class MenuBase : MonoBehaviour
{
	private MenuBase prevMenu;
	private bool showPrevMenuOnDeactivate;

	public void Activate()
	{
		Activate(null, false, false);
	}

	public void Activate(MenuBase prevMenu, bool hidePrevMenu, bool showPrevMenuOnDeactivate)
	{
		this.prevMenu = prevMenu;
		this.showPrevMenuOnDeactivate = showPrevMenuOnDeactivate;
		if(hidePrevMenu)
		{
			prevMenu.gameObject.SetActive(false);
		}
		gameObject.SetActive(true);
	}

	public void Deactivate()
	{
		gameObject.SetActive(false);
		if(showPrevMenuOnDeactivate)
		{
			prevMenu.gameObject.SetActive(true);
		}
	}
}
