/// <summary>
/// Adds nothing to MenuBase, since its OnEnable handler is empty.
/// </summary>
public class MelvadexMenu : MenuBase
{
	void OnEnable()
	{
	}
}
