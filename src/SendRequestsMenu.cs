public class SendRequestsMenu : MenuElement
{
	public int requestItemId;

	public void Show(int requestItemId, MenuBase prevMenu)
	{
		this.requestItemId = requestItemId;
		menuBase.Activate(prevMenu, true, true);
	}
}
