/*
 * Click handler that asks the player selection scene to select the penguin on the right.
 */
using UnityEngine;

public class SelectRightButton : MonoBehaviour 
{
	void OnClick()
	{
		PlayerSelectionScene.instance.SelectPenguinToTheRight();
	}
}
