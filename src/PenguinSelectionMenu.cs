using UnityEngine;

public class PenguinSelectionMenu : MonoBehaviour
{
	public BuyPenguinButton buyPenguinButton;

	public void Refresh()
	{
		PenguinDescription penguinDescription = PlayerSelectionScene.instance.selectedPenguinDescription;
		bool owned = MainController.instance.localPlayer.OwnsItem(penguinDescription, 1);

		buyPenguinButton.gameObject.SetActive(owned == false);
		if(owned == false)
		{
			buyPenguinButton.SetPenguinDescription(penguinDescription);
		}
	}

	public void OnPenguinUnlocked(PenguinDescription penguinDescription)
	{
		Refresh();
	}
}
