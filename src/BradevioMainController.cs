using UnityEngine;

public class BradevioMainController : MainController
{
	public static new BradevioMainController instance
	{
		get { return GetInstance<BradevioMainController>(); }
	}

	public void SetRootScene(string sceneName)
	{
		Application.LoadLevel(sceneName);
	}
}
