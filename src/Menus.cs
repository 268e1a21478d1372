public class Menus : Utils.SingletonBehaviour
{
	public static Menus instance
	{
		get { return GetInstance<Menus>(); }
	}

	public SendRequestsMenu sendRequestsMenu;
	public NotEnoughResourcePopup notEnoughResourcePopup;
}
