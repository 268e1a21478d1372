/*
 * Shows a penguin's price and, for time-limited penguins, its last available day. On click it buys
 * the penguin, or sends the player to a menu for the missing resource.
 */
using UnityEngine;
using Utils;
using System;

public class BuyPenguinButton : MenuElement
{
	public UILabel costLabel;
	public Transform costIconContainer;
	public UILabel timeLimitedLabel;
	public GameObject timeLimitedLabelContainer;

	private PenguinDescription penguinDescription;

	/// <summary>
	/// Must be called before OnClick, which reads the stored description.
	/// </summary>
	public void SetPenguinDescription(PenguinDescription penguinDescription)
	{
		this.penguinDescription = penguinDescription;

		MenuUtils.SetPrice(penguinDescription, costIconContainer, costLabel);

		RefreshTimeLimitedLabel ();
	}

	private void RefreshTimeLimitedLabel()
	{
		// Skipped when the button has no time-limited label or no description has been set yet.
		if(timeLimitedLabel != null && penguinDescription != null)
		{
			if(penguinDescription.IsTimeLimited () == false)
			{
				timeLimitedLabelContainer.SetActive (false);
			}
			else
			{
				timeLimitedLabelContainer.SetActive (true);

				// One day is subtracted so the label names the last day before expiry: an expiry
				// on the 10th shows the 9th. GetDateString fills the month and day tokens before
				// the date token is set.
				LocalizationUtils.SetReplacementText ("date", GetDateString(penguinDescription.GetShopExpireDate(DateTime.Now).AddDays (-1)));
				timeLimitedLabel.text = LocalizationUtils.Get ("OnlyAvailableUntilDate");
			}
		}
	}

	private string GetDateString(DateTime date)
	{
		LocalizationUtils.SetReplacementText ("month", LocalizationUtils.Get ("Month" + date.Month));
		LocalizationUtils.SetReplacementText ("day", date.Day.ToString ());

		return LocalizationUtils.Get ("Date");
	}

	public void OnClick()
	{
		//구매때문에 인벤토리에 넣어주는 부분.
		if(MainController.instance.localPlayer.OwnsItem(penguinDescription, 1) == false)
		{
			if(MainController.instance.localPlayer.CanAffordItem(penguinDescription) == true)
			{
				MainController.instance.localPlayer.PurchaseItem(penguinDescription, new SpendEventSource(SpendEventSourceType.Others));

				GameEventManager.instance.NotifyPurchasedPenguin (penguinDescription);

				// Lets the parent penguin selection menu react to the unlock.
				PenguinSelectionMenu penguinSelectionMenu = GameObjectUtils.FindComponentInParent<PenguinSelectionMenu> (transform);

				penguinSelectionMenu.OnPenguinUnlocked (penguinDescription);
			}
			else
			{
				penguinDescription.cost.GotoFirstNotEnoughMenu(menuBase);
			}

		}


	}
}
