/*
 * On click, asks the enclosing feed post menu to post.
 */
using UnityEngine;
using Utils;

public class FeedPostButton : MenuElement
{
	void OnClick()
	{
		FeedPostMenu feedPostMenu = GameObjectUtils.FindComponentInParent<FeedPostMenu> (this.transform);

		feedPostMenu.TryPostFeed ();
	}
}
