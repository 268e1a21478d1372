using System.Collections.Generic;
using System.Linq;

public class DescriptionDatabase : Utils.SingletonBehaviour
{
	public List<ItemDescription> descriptions = new List<ItemDescription>();

	public static T FindDescription<T>(int id) where T : ItemDescription
	{
		return GetInstance<DescriptionDatabase>().descriptions.OfType<T>().FirstOrDefault(description => description.id == id);
	}
}
