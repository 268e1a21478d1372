/// <summary>
/// Sets the inherited url field to a fixed address in Awake.
/// </summary>
public class GotoMelvadexFacebookURL : GotoURLButton
{
	void Awake()
	{
		url = "http://www.facebook.com/100000000000000";
	}
}
