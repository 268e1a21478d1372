using UnityEngine;

public class BoosterSelectionMenu : MonoBehaviour
{
	public PowerupShopButton[] powerupShopButtons;

	void OnEnable()
	{
		foreach(PowerupShopButton powerupShopButton in powerupShopButtons)
		{
			powerupShopButton.parentShopPanel = this;
			powerupShopButton.SetPowerupDescription(powerupShopButton.powerupDescription);
		}
	}
}
