using UnityEngine;

public abstract class StatUpgradeEntry : MonoBehaviour
{
	public UILabel valueLabel;

	protected abstract string GetText(PenguinItem penguinItem);

	public abstract bool IsMatchingStatUpgradeDescription(StatUpgradeDescription statUpgradeDescription);

	void OnEnable()
	{
		PenguinItem penguinItem = MainController.instance.localPlayer.FindItem(PlayerSelectionScene.instance.selectedPenguinDescription) as PenguinItem;
		valueLabel.text = GetText(penguinItem);
	}
}
