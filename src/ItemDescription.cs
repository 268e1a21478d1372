using UnityEngine;

public class ItemDescription : ScriptableObject
{
	public int id;
	public Cost cost = new Cost();

	public virtual Item.BaseItem CreateItem()
	{
		Item.BaseItem item = new Item.BaseItem();
		item.description = this;
		return item;
	}
}
