using System.Collections.Generic;

public class MysteryBoxDescription : ItemDescription
{
	public List<ItemDescription> possibleItems = new List<ItemDescription>();

	public Loots CreateLoots(EarnEventSource earnEventSource)
	{
		if(possibleItems.Count == 0)
		{
			return null;
		}
		LootItemReward reward = new LootItemReward();
		reward.description = possibleItems[UnityEngine.Random.Range(0, possibleItems.Count)];
		reward.count = 1;
		Loots loots = new Loots();
		loots.rewards.Add(reward);
		return loots;
	}
}
