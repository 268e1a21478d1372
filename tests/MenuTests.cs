using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	private GameObject scene = new GameObject("Scene");
	private LocalPlayer player;
	private PenguinDescription penguin = Program.Describe(new PenguinDescription(), "Penguin", ResourceType.Gem, 30);
	private Powerups.GiantPowerupDescription booster = Program.Describe(new Powerups.GiantPowerupDescription { id = 60001 }, "Giant", ResourceType.Gem, 30);

	public MenuTests()
	{
		player = Program.AddMainController(scene);
		scene.SendMessage("Awake");
		player.resources[ResourceType.Gem] = 100;
	}

	private BuyPenguinButton Select(params PenguinDescription[] penguins)
	{
		return Program.AddPlayerSelectionScene(scene, penguins).penguinSelectionMenu.buyPenguinButton;
	}

	private PowerupShopButton OpenBoosterMenu()
	{
		BoosterSelectionMenu menu = Program.AddBoosterSelectionMenu(scene, booster);
		menu.gameObject.SetActive(true);
		return menu.powerupShopButtons[0];
	}

	private static void Click(Component button)
	{
		button.gameObject.SendMessage("OnClick");
	}

	private string StatText<T>() where T : StatUpgradeEntry, new()
	{
		T entry = new GameObject("Entry").AddComponent<T>();
		entry.valueLabel = entry.gameObject.AddComponent<UILabel>();
		entry.gameObject.SendMessage("OnEnable");
		return entry.valueLabel.text;
	}

	[Fact]
	public void EscapeReturnsToMainMenu()
	{
		scene.AddComponent<BackToMainMenu>();
		Input.keyDown = KeyCode.Escape;
		scene.SendMessage("Update");
		Assert.Equal("Scenes/MainMenuScene", Application.loadedLevelName);
	}

	[Fact]
	public void SelectButtonsBrowsePenguinsAndShowTheDayBeforeExpiry()
	{
		penguin.shopExpireDate = new DateTime(2027, 3, 1);
		BuyPenguinButton button = Select(Program.Describe(new PenguinDescription(), "Plain", ResourceType.Fish, 50), penguin);
		SelectRightButton right = new GameObject("Right").AddComponent<SelectRightButton>();
		Click(right);
		Click(right);
		Assert.Equal("30", button.costLabel.text);
		Assert.Equal("Gem", button.costIconContainer.GetChild(0).GetComponent<UISprite>().spriteName);
		Assert.Equal("Only available until February 28", button.timeLimitedLabel.text);
		Click(new GameObject("Left").AddComponent<SelectLeftButton>());
		Assert.False(button.timeLimitedLabelContainer.activeSelf);
	}

	[Fact]
	public void BuyPenguinPaysOrOpensNotEnoughPopup()
	{
		BuyPenguinButton button = Select(penguin);
		PlayerSelectionScene.instance.penguinSelectionMenu.Refresh();
		player.resources[ResourceType.Gem] = 10;
		Click(button);
		Assert.True(Menus.instance.notEnoughResourcePopup.gameObject.activeSelf);
		Assert.Equal(ResourceType.Gem, Menus.instance.notEnoughResourcePopup.resourceType);
		PenguinDescription purchased = null;
		GameEventManager.instance.PurchasedPenguin += description => purchased = description;
		player.resources[ResourceType.Gem] = 30;
		Click(button);
		Assert.Same(penguin, purchased);
		Assert.Equal(0, player.GetResource(ResourceType.Gem));
		Assert.False(button.gameObject.activeSelf);
	}

	[Fact]
	public void ConvertEnergyFillsPenguinOrAsksFriends()
	{
		Select(penguin);
		player.AddItem(penguin, 1);
		ConvertEnergyButton button = Program.AddMenu<ConvertEnergyButton>(scene);
		button.descriptionLabel = NGUITools.AddChild<UILabel>(button.gameObject);
		button.costLabel = button.descriptionLabel;
		button.gameObject.SetActive(true);
		Click(button);
		Assert.False(button.gameObject.activeSelf);
		Assert.Equal(40001, Menus.instance.sendRequestsMenu.requestItemId);
		player.friendEnergy = 3;
		button.gameObject.SetActive(true);
		Assert.Equal("3", button.costLabel.text);
		Click(button);
		Assert.Equal(3, ((PenguinItem)player.FindItem(penguin)).energy);
		Assert.False(button.gameObject.activeSelf);
	}

	[Fact]
	public void FriendEnergyLabelFollowsUntilDestroyed()
	{
		UILabel label = NGUITools.AddChild<UILabel>(scene);
		label.gameObject.AddComponent<FriendEnergyLabel>();
		label.gameObject.SendMessage("Start");
		player.friendEnergy = 4;
		Assert.Equal("4/6", label.text);
		label.gameObject.SendMessage("OnDestroy");
		player.friendEnergy = 5;
		Assert.Equal("4/6", label.text);
	}

	[Fact]
	public void StatEntriesShowBasePlusLatestUpgrade()
	{
		DescriptionDatabase database = NGUITools.AddChild<DescriptionDatabase>(scene);
		database.gameObject.SendMessage("Awake");
		booster.duration = 5f;
		database.descriptions.Add(booster);
		database.descriptions.Add(new Powerups.FishMagnetPowerupDescription { id = 60003, duration = 8f });
		Select(penguin);
		player.AddItem(penguin, 1);
		PenguinItem item = (PenguinItem)player.FindItem(penguin);
		item.statUpgrades.Add(new FlightStatUpgradeDescription { bonus = 1f });
		item.statUpgrades.Add(new FlightStatUpgradeDescription { bonus = 2.25f });
		Assert.Equal("12.3s", StatText<FlightStatUpgradeEntry>());
		Assert.Equal("5.0s", StatText<InvincibilityStatUpgradeEntry>());
		Assert.Equal("8.0s", StatText<MagnetStatUpgradeEntry>());
		Assert.Equal("{amount}s", Utils.LocalizationUtils.Get("AmountSecondsShort"));
	}

	[Fact]
	public void BoosterButtonSelectsStockOrBuysAndRefundsOnlyWhatItBought()
	{
		player.AddItem(booster, 2);
		PowerupShopButton button = OpenBoosterMenu();
		Assert.Equal("1", button.inventoryCountLabel.text);
		PowerupCancelButton cancel = new GameObject("Cancel").AddComponent<PowerupCancelButton>();
		cancel.powerupShopButton = button;
		Click(cancel);
		Assert.Equal("2", button.inventoryCountLabel.text);
		Assert.Equal(100, player.GetResource(ResourceType.Gem));
		player.FindItem(booster).count = 0;
		Click(button);
		Assert.Equal(70, player.GetResource(ResourceType.Gem));
		Assert.Equal("Selected", button.buttonBackgroundSprite.spriteName);
		Click(button);
		Assert.Equal(100, player.GetResource(ResourceType.Gem));
		player.resources[ResourceType.Gem] = 10;
		Click(button);
		Assert.True(Menus.instance.notEnoughResourcePopup.gameObject.activeSelf);
	}

	[Fact]
	public void MysteryBoxShowsAndAddsItsRewardAndAnEmptyOneDoesNothing()
	{
		MysteryBoxMenu menu = Program.AddMenu<MysteryBoxMenu>(scene);
		menu.menuBase = menu.GetComponent<MenuBase>();
		menu.itemName = NGUITools.AddChild<UILabel>(menu.gameObject);
		MysteryBoxDescription box = new MysteryBoxDescription();
		player.AddItem(box, 1);
		menu.ShowAndAddMysteryBoxItem(player.FindItem(box));
		Assert.False(menu.gameObject.activeSelf);
		box.possibleItems.Add(penguin);
		menu.soundEffect = new AudioClip();
		menu.ShowAndAddMysteryBoxItem(player.FindItem(box));
		Assert.Equal("Penguin", menu.itemName.text);
		Assert.True(player.OwnsItem(penguin, 1));
		Assert.Same(menu.soundEffect, NGUITools.lastPlayedSound);
	}

	[Fact]
	public void FeedPostButtonPostsAndClosesTheMenu()
	{
		FeedPostMenu menu = Program.AddMenu<FeedPostMenu>(scene);
		menu.feedLink = "https://example.com/feed";
		menu.gameObject.SetActive(true);
		NGUITools.AddChild<FeedPostButton>(menu.gameObject).gameObject.SendMessage("OnClick");
		Assert.Contains(menu.feedLink, FB.postedLinks);
		Assert.False(menu.gameObject.activeSelf);
	}

	[Fact]
	public void MelvadexButtonOpensItsPage()
	{
		GotoMelvadexFacebookURL button = new GameObject("Melvadex").AddComponent<GotoMelvadexFacebookURL>();
		button.gameObject.SendMessage("Awake");
		Click(button);
		Assert.Equal("http://www.facebook.com/100000000000000", Application.openedURL);
	}

	[Fact]
	public void MenusOpen()
	{
		BuyEnergyMenu energy = Program.AddMenu<BuyEnergyMenu>(scene);
		energy.Show();
		MelvadexMenu melvadex = Program.AddMenu<MelvadexMenu>(scene);
		melvadex.Activate();
		Assert.True(energy.gameObject.activeSelf && melvadex.gameObject.activeSelf);
	}

	[Fact]
	public void SelectionCameraTurnsOffAndOn()
	{
		Camera camera = new GameObject("SelectionCamera").AddComponent<Camera>();
		camera.gameObject.AddComponent<PenguinSelectionCamera>();
		camera.gameObject.SendMessage("Awake");
		PenguinSelectionCamera.instance.SetCameraEnabled(false);
		Assert.False(camera.enabled);
		PenguinSelectionCamera.instance.SetCameraEnabled(true);
		Assert.True(camera.enabled);
	}

	[Fact]
	public void ShopLabelFollowsThePenguinAcrossOnly()
	{
		Camera.main = new GameObject("MainCamera").AddComponent<Camera>();
		GameObject uiCamera = new GameObject("UICamera");
		uiCamera.layer = 5;
		uiCamera.AddComponent<Camera>().transform.position = new Vector3(100f, 0f, 0f);
		GameObject label = NGUITools.AddChild<UIFollowPenguinInShop>(uiCamera).gameObject;
		label.layer = 5;
		label.transform.position = new Vector3(0f, 7f, 2f);
		label.GetComponent<UIFollowPenguinInShop>().target = scene.transform;
		scene.transform.position = new Vector3(0.25f, 3f, 0f);
		label.SendMessage("Start");
		label.SendMessage("LateUpdate");
		Assert.Equal(new Vector3(100.25f, 7f, 2f), label.transform.position);
	}
}
