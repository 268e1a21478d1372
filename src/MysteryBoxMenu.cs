/*
 * Opens a mystery box: it creates the loot, shows the item reward's name and gives the loot to the
 * player. Then it shows the menu and plays the sound if one is set.
 */
using UnityEngine;

public class MysteryBoxMenu : MonoBehaviour {

	public AudioClip soundEffect;
	public UISprite itemSprite;
	public UILabel itemName;

	public MenuBase menuBase;

	public void ShowAndAddMysteryBoxItem(Item.BaseItem mysteryBoxItem)
	{
		MysteryBoxDescription mysteryBoxDesc = mysteryBoxItem.description as MysteryBoxDescription;

		Loots loots = mysteryBoxDesc.CreateLoots(new EarnEventSource(EarnEventSourceType.Others));

		// A null loot leaves the menu hidden and the player unchanged.
		if(loots != null)
		{
		LootItemReward itemReward = loots.GetReward<LootItemReward>();

		itemName.text = itemReward.GetName();

		loots.AddToPlayer(MainController.instance.localPlayer);

		menuBase.Activate();

		if(soundEffect != null)
		{
			NGUITools.PlaySound(soundEffect);
		}
		}

	}


}
