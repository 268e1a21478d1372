// Stands in for the Facebook SDK: a feed post is kept here and sent nowhere.
using System.Collections.Generic;

public static class FB
{
	public static List<string> postedLinks = new List<string>();

	public static void Feed(string link)
	{
		postedLinks.Add(link);
	}
}
