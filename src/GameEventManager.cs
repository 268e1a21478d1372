using System;

public class GameEventManager
{
	public static GameEventManager instance = new GameEventManager();

	public event Action<PenguinDescription> PurchasedPenguin;
	public event Action<Powerups.PowerupDescription> PurchasedBooster;

	public void NotifyPurchasedPenguin(PenguinDescription penguinDescription)
	{
		PurchasedPenguin?.Invoke(penguinDescription);
	}

	public void NotifyPurchasedBooster(Powerups.PowerupDescription powerupDescription)
	{
		PurchasedBooster?.Invoke(powerupDescription);
	}
}
