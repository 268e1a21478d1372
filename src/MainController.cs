public class MainController : Utils.SingletonBehaviour
{
	public static MainController instance
	{
		get { return GetInstance<MainController>(); }
	}

	public LocalPlayer localPlayer = new LocalPlayer();
}
