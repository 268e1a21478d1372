/*
 * Click handler that asks the player selection scene to select the penguin on the left.
 */
using UnityEngine;

public class SelectLeftButton : MonoBehaviour 
{
	void OnClick()
	{
		PlayerSelectionScene.instance.SelectPenguinToTheLeft();
	}
}
