using System;
using System.Collections.Generic;

public class LocalPlayer
{
	public Dictionary<ResourceType, int> resources = new Dictionary<ResourceType, int>();
	public List<Item.BaseItem> items = new List<Item.BaseItem>();

	public event Action FriendEnergyUpdated;

	private int friendEnergyCount;

	public int friendEnergy
	{
		get { return friendEnergyCount; }
		set
		{
			friendEnergyCount = value;
			FriendEnergyUpdated?.Invoke();
		}
	}

	public int GetResource(ResourceType resourceType)
	{
		int amount;
		resources.TryGetValue(resourceType, out amount);
		return amount;
	}

	public Item.BaseItem FindItem(ItemDescription description)
	{
		return items.Find(item => item.description == description);
	}

	public bool OwnsItem(ItemDescription description, int count)
	{
		Item.BaseItem item = FindItem(description);
		return item != null && item.GetItemCount() >= count;
	}

	public bool CanAffordItem(ItemDescription description)
	{
		return description.cost.GetFirstNotEnough(this) == null;
	}

	public void AddItem(ItemDescription description, int count)
	{
		Item.BaseItem item = FindItem(description);
		if(item == null)
		{
			item = description.CreateItem();
			items.Add(item);
		}
		item.count += count;
	}

	public bool PurchaseItem(ItemDescription description, SpendEventSource spendEventSource)
	{
		if(CanAffordItem(description) == false)
		{
			return false;
		}
		AddResources(description.cost, -1);
		AddItem(description, 1);
		return true;
	}

	public void RefundItem(Item.BaseItem item)
	{
		AddResources(item.description.cost, 1);
		item.count--;
	}

	private void AddResources(Cost cost, int sign)
	{
		foreach(ResourceCost resourceCost in cost.costs)
		{
			resources[resourceCost.resourceType] = GetResource(resourceCost.resourceType) + sign * resourceCost.amount;
		}
	}
}
