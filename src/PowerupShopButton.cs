/*
 * Shop button for one powerup in the booster selection menu. Its selected state is not stored on
 * the button but held in the shared MainGame.preselectedPowerups list, which IsSelected checks. A
 * click on a selected powerup cancels it. Otherwise the click uses owned stock if there is any,
 * buys one if the player can afford it, or else sends the player to the cost's not-enough menu.
 * Cancel refunds only a powerup that this button bought, and every state change ends by redrawing
 * the background and the inventory badge.
 */
using UnityEngine;

public class PowerupShopButton : MenuElement
{	
	public Powerups.PowerupDescription powerupDescription;
	public UILabel nameLabel;
	public Transform costIconContainer;
	public UILabel costLabel;
	public GameObject priceField;
	public Transform iconContainer;
	public UISprite buttonBackgroundSprite;
	public GameObject inventoryCount;
	public UILabel inventoryCountLabel;
	
	public string selectedSprite;
	public AudioClip buyAudioClip;
	public AudioClip selectAudioClip;
	public AudioClip cancelAudioClip;
	
	[HideInInspector]
	public BoosterSelectionMenu parentShopPanel; 
		
	private string defaultBackgroundSprite;
	private LocalPlayer localPlayer;
	private Item.BaseItem ownedPowerupItem;
	/// <summary>
	/// Set after a successful purchase in OnClick, and Cancel refunds only when it is set.
	/// </summary>
	private bool purchased = false;
	
	void Awake() 
	{
		// MainController.instance must already exist when this button wakes.
		localPlayer = MainController.instance.localPlayer;
		defaultBackgroundSprite = buttonBackgroundSprite.spriteName;
	}

	public void SetPowerupDescription(Powerups.PowerupDescription powerupDescription)
	{
		this.powerupDescription = powerupDescription;
		
		RefreshOwnedPowerupItem();
		
		// Owning the powerup selects it automatically, and the Contains check stops the shared
		// list from getting a duplicate when a description is set again.
		if( ownedPowerupItem != null && !MainGame.preselectedPowerups.Contains(powerupDescription) )
		{
			MainGame.preselectedPowerups.Add(powerupDescription);
		}
		
		Refresh();
	}
	
	public void Refresh()
	{
		if(powerupDescription != null)
		{
			nameLabel.text = Utils.LocalizationUtils.Get(powerupDescription.name);
			
			// Only the first cost entry is shown as the price.
			MenuUtils.SetPrice(powerupDescription.cost.costs[0], costIconContainer, costLabel);
			
			// Old icons are removed first so that repeated refreshes do not stack icons.
			Utils.GameObjectUtils.DestroyAllChildren(iconContainer);
			powerupDescription.CreateIcon(iconContainer);
			
			RefreshInventoryCount();
			
			if(IsSelected())
			{
				SetButtonBackgroundSprite(selectedSprite);
			}
			else
			{
				SetButtonBackgroundSprite(defaultBackgroundSprite);
			}
		}	
	}
	
	public void RefreshInventoryCount()
	{
		int unusedCount = 0;
		
		if(ownedPowerupItem != null)
		{
			unusedCount = ownedPowerupItem.GetItemCount();
		}
		
		// A selected powerup reserves one unit, so the badge shows what is left: owning 3 while
		// selected shows 2, and owning 1 while selected hides the badge.
		if(IsSelected())
		{
			unusedCount--;
		}
		
		if(unusedCount > 0)
		{
			inventoryCount.SetActive(true);
			inventoryCountLabel.text = unusedCount.ToString();
		}
		else
		{
			inventoryCount.SetActive(false);
		}
		
		// The price shows only when no units are free and the powerup is not selected, so owning 1
		// while selected (unusedCount 0) still hides it.
		priceField.SetActive(unusedCount == 0 && !IsSelected());
	}
	
	private void RefreshOwnedPowerupItem()
	{
		ownedPowerupItem = localPlayer.FindItem(powerupDescription);
	}
	
	public bool TryToSelect()
	{
		if(!IsSelected())
		{
			// The IsSelected check above keeps the same description from being added twice.
			MainGame.preselectedPowerups.Add(powerupDescription);
			SetButtonBackgroundSprite(selectedSprite);
			RefreshInventoryCount();
			return true;
		}
		return false;
	}
	
	public bool IsSelected()
	{
		return MainGame.preselectedPowerups.Contains(powerupDescription);
	}
	
	public bool IsAffordable()
	{
		return localPlayer.CanAffordItem(powerupDescription);
	}
	
	public void OnClick()
	{
		if(IsSelected())
		{
			Cancel();
			
			if(cancelAudioClip != null)
			{ 
				Utils.AudioUtils.PlayOneShot(cancelAudioClip, AudioChannelType.UI_Menu);
			}
		}
		else
		{
			// Owned stock is used before any purchase is tried.
			if( ownedPowerupItem != null && ownedPowerupItem.GetItemCount() > 0 )
			{
				if(TryToSelect())
				{			
					if( selectAudioClip != null )
					{
						Utils.AudioUtils.PlayOneShot(selectAudioClip, AudioChannelType.UI_Menu);
					}
				}
			}
			else
			{
				if (MainController.instance.localPlayer.CanAffordItem(powerupDescription))
				{
					if (MainController.instance.localPlayer.PurchaseItem(powerupDescription, new SpendEventSource(SpendEventSourceType.PurchaseBooster)))
					{
						purchased = true;
	
						// The first purchase can create the item, so the cached reference is
						// looked up again so that the inventory count and a later refund use it.
						if(ownedPowerupItem == null)
						{
							RefreshOwnedPowerupItem();
						}
						
						TryToSelect();
						
						if(buyAudioClip != null)
						{	
							Utils.AudioUtils.PlayOneShot(buyAudioClip, AudioChannelType.UI_Menu);
						}
	
						GameEventManager.instance.NotifyPurchasedBooster(powerupDescription);
					}
				}
				else
				{
					powerupDescription.cost.GotoFirstNotEnoughMenu(menuBase);
				}
			}
		}
	}
	
	public void Cancel()
	{
		if(IsSelected())
		{ 
			// Powerups owned before this button was clicked are only deselected, never refunded.
			if(purchased)
			{
				MainController.instance.localPlayer.RefundItem(ownedPowerupItem);
				// The item is looked up again because the refund changes what the player holds.
				RefreshOwnedPowerupItem();
			}
			
			MainGame.preselectedPowerups.Remove(powerupDescription);
			SetButtonBackgroundSprite( defaultBackgroundSprite );
			RefreshInventoryCount();
		}
	}
	
	private void SetButtonBackgroundSprite(string spriteName)
	{
		buttonBackgroundSprite.spriteName = spriteName;
		// Resizes the sprite to the new sprite's native pixel size, because the selected and
		// default sprites may differ in size.
		buttonBackgroundSprite.MakePixelPerfect();
	}
}
