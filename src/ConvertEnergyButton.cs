/*
 * Converts the player's friend energy for the selected penguin, or offers to ask friends for more
 * when none is held.
 */
using UnityEngine;
using Utils;

public class ConvertEnergyButton : MenuElement
{
	public UILabel descriptionLabel;
	public UILabel costLabel;

	void OnEnable()
	{
		if(MainController.instance.localPlayer.friendEnergy > 0)
		{
			descriptionLabel.text = LocalizationUtils.Get("RefillConvertMessage");
		}
		else
		{
			descriptionLabel.text = LocalizationUtils.Get("EmptyConvertMessage");
		}

		// The cost shown is the player's whole friend energy count.
		costLabel.text = MainController.instance.localPlayer.friendEnergy.ToString();
	}

	void OnClick()
	{
		if(MainController.instance.localPlayer.friendEnergy > 0)
		{
			PenguinItem penguin = MainController.instance.localPlayer.FindItem(PlayerSelectionScene.instance.selectedPenguinDescription) as PenguinItem;

			penguin.ConvertFriendEnergy(MainController.instance.localPlayer);

			menuBase.Deactivate();
		}
		else
		{
			// With no friend energy, this opens the send-requests menu instead and passes this
			// menu along.
			Menus.instance.sendRequestsMenu.Show(40001, menuBase);
		}

	}

}
