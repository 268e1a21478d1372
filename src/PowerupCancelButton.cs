/*
 * Forwards a click to the linked shop button's Cancel, which undoes its selection.
 */
using UnityEngine;

public class PowerupCancelButton : MonoBehaviour {
	
	public PowerupShopButton powerupShopButton;
	
	public void OnClick()
	{
		powerupShopButton.Cancel();
	}
}
