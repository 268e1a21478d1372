using UnityEngine;

public class GotoURLButton : MonoBehaviour
{
	public string url;

	void OnClick()
	{
		Application.OpenURL(url);
	}
}
