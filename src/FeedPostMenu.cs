public class FeedPostMenu : MenuElement
{
	public string feedLink;

	public void TryPostFeed()
	{
		FB.Feed(feedLink);
		menuBase.Deactivate();
	}
}
