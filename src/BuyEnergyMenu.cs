/// <summary>
/// Show only activates the inherited menuBase, with no extra setup.
/// </summary>
public class BuyEnergyMenu : MenuElement
{
	public void Show()
	{
		menuBase.Activate();
	}
}
