using UnityEngine;

public static class MenuUtils
{
	public static void SetPrice(ItemDescription itemDescription, Transform costIconContainer, UILabel costLabel)
	{
		SetPrice(itemDescription.cost.costs[0], costIconContainer, costLabel);
	}

	public static void SetPrice(ResourceCost resourceCost, Transform costIconContainer, UILabel costLabel)
	{
		Utils.GameObjectUtils.DestroyAllChildren(costIconContainer);
		NGUITools.AddChild<UISprite>(costIconContainer.gameObject).spriteName = resourceCost.resourceType.ToString();
		costLabel.text = resourceCost.amount.ToString();
	}
}
