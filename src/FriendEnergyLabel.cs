/*
 * Keeps a label showing friend energy out of six, for example 3/6, and refreshes it on each update
 * event.
 */
using UnityEngine;

public class FriendEnergyLabel : MonoBehaviour
{

	private UILabel label;

	// Use this for initialization
	void Start ()
	{
		label = GetComponent<UILabel>();

		Refresh();

		MainController.instance.localPlayer.FriendEnergyUpdated += OnFriendEnergyUpdated;
	}

	private void OnFriendEnergyUpdated()
	{
		Refresh();
	}

	private void Refresh()
	{
		label.text = MainController.instance.localPlayer.friendEnergy + "/" + 6;
	}

	public void OnDestroy()
	{
		// Unsubscribing stops the player's event from calling into a destroyed label.
		MainController.instance.localPlayer.FriendEnergyUpdated -= OnFriendEnergyUpdated;
	}
}
