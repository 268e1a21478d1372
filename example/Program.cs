// Does the engine's part: builds the menu scene, then taps as a player would.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		GameObject scene = new GameObject("MenuScene");
		LocalPlayer player = AddMainController(scene);
		player.resources[ResourceType.Fish] = 500;
		player.resources[ResourceType.Gem] = 50;
		Powerups.GiantPowerupDescription giant = Describe(new Powerups.GiantPowerupDescription { id = 60001 }, "Giant", ResourceType.Fish, 200);
		PenguinDescription owned = Describe(new PenguinDescription(), "Pengu", ResourceType.Fish, 100);
		PenguinDescription limited = Describe(new PenguinDescription(), "Snowy", ResourceType.Gem, 30);
		limited.shopExpireDate = DateTime.Today.AddDays(10);
		player.AddItem(owned, 1);
		scene.AddComponent<DescriptionDatabase>().descriptions.AddRange(new ItemDescription[] { giant, new Powerups.FishMagnetPowerupDescription { id = 60003, duration = 8f }, owned, limited });
		scene.SendMessage("Awake");
		BuyPenguinButton buyButton = AddPlayerSelectionScene(scene, owned, limited).penguinSelectionMenu.buyPenguinButton;
		BoosterSelectionMenu boosterMenu = AddBoosterSelectionMenu(scene, giant);
		PowerupShopButton booster = boosterMenu.powerupShopButtons[0];
		SelectRightButton nextButton = new GameObject("SelectRight").AddComponent<SelectRightButton>();
		scene.AddComponent<BackToMainMenu>();

		nextButton.gameObject.SendMessage("OnClick");
		Console.WriteLine("Next: " + buyButton.costLabel.text + " gems, " + buyButton.timeLimitedLabel.text);
		buyButton.gameObject.SendMessage("OnClick");
		Console.WriteLine("Buy it: gems " + player.GetResource(ResourceType.Gem) + ", button " + buyButton.gameObject.activeSelf);
		boosterMenu.gameObject.SetActive(true);
		Console.WriteLine("Boosters: " + booster.nameLabel.text + " " + booster.costLabel.text + " fish");
		booster.gameObject.SendMessage("OnClick");
		Console.WriteLine("Tap it: fish " + player.GetResource(ResourceType.Fish) + ", selected " + booster.IsSelected());
		booster.gameObject.SendMessage("OnClick");
		Console.WriteLine("Tap again: fish " + player.GetResource(ResourceType.Fish) + ", selected " + booster.IsSelected());
		Input.keyDown = KeyCode.Escape;
		scene.SendMessage("Update");
		Console.WriteLine("Escape: " + Application.loadedLevelName);
	}

	public static LocalPlayer AddMainController(GameObject scene)
	{
		Menus menus = scene.AddComponent<Menus>();
		menus.notEnoughResourcePopup = AddMenu<NotEnoughResourcePopup>(scene);
		menus.sendRequestsMenu = AddMenu<SendRequestsMenu>(scene);
		return scene.AddComponent<BradevioMainController>().localPlayer;
	}

	public static T Describe<T>(T description, string name, ResourceType resourceType, int amount) where T : ItemDescription
	{
		description.name = name;
		description.cost.costs = new[] { new ResourceCost { resourceType = resourceType, amount = amount } };
		return description;
	}

	public static T AddMenu<T>(GameObject scene) where T : Component, new()
	{
		GameObject menu = NGUITools.AddChild<MenuBase>(scene).gameObject;
		menu.SetActive(false);
		return menu.AddComponent<T>();
	}

	public static PlayerSelectionScene AddPlayerSelectionScene(GameObject scene, params PenguinDescription[] penguinDescriptions)
	{
		PlayerSelectionScene selection = NGUITools.AddChild<PlayerSelectionScene>(scene);
		selection.penguinDescriptions.AddRange(penguinDescriptions);
		selection.selectedPenguinDescription = penguinDescriptions[0];
		selection.gameObject.SendMessage("Awake");
		selection.penguinSelectionMenu = AddMenu<PenguinSelectionMenu>(scene);
		BuyPenguinButton button = selection.penguinSelectionMenu.buyPenguinButton = NGUITools.AddChild<BuyPenguinButton>(selection.penguinSelectionMenu.gameObject);
		button.costLabel = Label(button);
		button.costIconContainer = new GameObject("CostIcon").transform;
		button.timeLimitedLabel = Label(button);
		button.timeLimitedLabelContainer = button.timeLimitedLabel.gameObject;
		return selection;
	}

	private static UILabel Label(Component parent)
	{
		return NGUITools.AddChild<UILabel>(parent.gameObject);
	}

	public static BoosterSelectionMenu AddBoosterSelectionMenu(GameObject scene, Powerups.PowerupDescription powerupDescription)
	{
		BoosterSelectionMenu menu = AddMenu<BoosterSelectionMenu>(scene);
		PowerupShopButton button = NGUITools.AddChild<PowerupShopButton>(menu.gameObject);
		button.powerupDescription = powerupDescription;
		button.nameLabel = Label(button);
		button.costLabel = Label(button);
		button.priceField = button.costLabel.gameObject;
		button.inventoryCountLabel = Label(button);
		button.inventoryCount = button.inventoryCountLabel.gameObject;
		button.costIconContainer = new GameObject("CostIcon").transform;
		button.iconContainer = new GameObject("Icon").transform;
		button.buttonBackgroundSprite = NGUITools.AddChild<UISprite>(button.gameObject);
		button.selectedSprite = "Selected";
		menu.powerupShopButtons = new[] { button };
		button.gameObject.SendMessage("Awake");
		return menu;
	}
}
