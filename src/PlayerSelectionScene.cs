using System.Collections.Generic;

public class PlayerSelectionScene : Utils.SingletonBehaviour
{
	public static PlayerSelectionScene instance
	{
		get { return GetInstance<PlayerSelectionScene>(); }
	}

	public List<PenguinDescription> penguinDescriptions = new List<PenguinDescription>();
	public PenguinSelectionMenu penguinSelectionMenu;
	public PenguinDescription selectedPenguinDescription;

	public void SelectPenguinToTheLeft()
	{
		SelectPenguin(penguinDescriptions.IndexOf(selectedPenguinDescription) - 1);
	}

	public void SelectPenguinToTheRight()
	{
		SelectPenguin(penguinDescriptions.IndexOf(selectedPenguinDescription) + 1);
	}

	private void SelectPenguin(int index)
	{
		if(index >= 0 && index < penguinDescriptions.Count)
		{
			selectedPenguinDescription = penguinDescriptions[index];
			penguinSelectionMenu.Refresh();
		}
	}
}
