using System.Collections.Generic;
using System.Linq;

public class Loots
{
	public List<LootReward> rewards = new List<LootReward>();

	public T GetReward<T>() where T : LootReward
	{
		return rewards.OfType<T>().FirstOrDefault();
	}

	public void AddToPlayer(LocalPlayer localPlayer)
	{
		foreach(LootReward reward in rewards)
		{
			reward.AddToPlayer(localPlayer);
		}
	}
}

public abstract class LootReward
{
	public abstract void AddToPlayer(LocalPlayer localPlayer);
}

public class LootItemReward : LootReward
{
	public ItemDescription description;
	public int count;

	public string GetName()
	{
		return Utils.LocalizationUtils.Get(description.name);
	}

	public override void AddToPlayer(LocalPlayer localPlayer)
	{
		localPlayer.AddItem(description, count);
	}
}
