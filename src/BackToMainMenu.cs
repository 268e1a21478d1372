/*
 * Returns to the main menu scene on click or, when enabled, the Escape key.
 */
using UnityEngine;

public class BackToMainMenu : MonoBehaviour {

	public bool enableEscapeKey = true;


	public void OnClick()
	{
		BradevioMainController.instance.SetRootScene("Scenes/MainMenuScene");
	}

	void Update()
	{
		if(enableEscapeKey){
			if(Input.GetKeyDown(KeyCode.Escape)){
				OnClick();
			}
		}
	}
}
