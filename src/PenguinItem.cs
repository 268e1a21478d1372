using System.Collections.Generic;
using System.Linq;

public class PenguinItem : Item.BaseItem
{
	public int energy;
	public List<StatUpgradeDescription> statUpgrades = new List<StatUpgradeDescription>();

	public T GetLatestStatUpgradeDescription<T>() where T : StatUpgradeDescription
	{
		return statUpgrades.OfType<T>().LastOrDefault();
	}

	public void ConvertFriendEnergy(LocalPlayer localPlayer)
	{
		energy += localPlayer.friendEnergy;
		localPlayer.friendEnergy = 0;
	}
}
