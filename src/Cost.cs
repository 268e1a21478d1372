public enum ResourceType
{
	Fish,
	Gem
}

public class ResourceCost
{
	public ResourceType resourceType;
	public int amount;
}

public class Cost
{
	public ResourceCost[] costs = new ResourceCost[0];

	public ResourceCost GetFirstNotEnough(LocalPlayer localPlayer)
	{
		foreach(ResourceCost cost in costs)
		{
			if(localPlayer.GetResource(cost.resourceType) < cost.amount)
			{
				return cost;
			}
		}
		return null;
	}

	public void GotoFirstNotEnoughMenu(MenuBase prevMenu)
	{
		ResourceCost cost = GetFirstNotEnough(MainController.instance.localPlayer);
		Menus.instance.notEnoughResourcePopup.Show(cost.resourceType, prevMenu);
	}
}
